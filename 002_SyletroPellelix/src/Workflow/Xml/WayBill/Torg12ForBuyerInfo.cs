/*
 * Buyer-side waybill details: preset form name, OKUD code and form number, plus the waybill number
 * and date, the receipt block and extra info fields.
 */
namespace Syletro.Pellelix.Workflow.Xml.WayBill
{
    using System;
    using System.Xml.Serialization;

    using Syletro.Pellelix.Core;
    using Syletro.Pellelix.Workflow.Xml.Common;

    using Newtonsoft.Json;

    /// <summary>
    /// Сведения о получателе груза
    /// </summary>
    public class Torg12ForBuyerInfo
    {
        /// <summary>
        /// These defaults are the same as the ones set by Torg12ForSellerInfo's constructor, and
        /// callers may overwrite them.
        /// </summary>
        public Torg12ForBuyerInfo()
        {
            FormName = "Товарная накладная";
            FormCode = "0330212";
            FormNumber = "ТОРГ-12";
        }

        [XmlAttribute("НаимПервДок")]
        public string FormName { get; set; }

        [XmlAttribute("ОКУДПервДок")]
        public string FormCode { get; set; }

        [XmlAttribute("НомФорм")]
        public string FormNumber { get; set; }

        [XmlAttribute("НомТН")]
        public string Number { get; set; }

        /// <summary>
        /// Дата и время формирования ТО
        /// </summary>
        [XmlIgnore]
        public DateTime Date { get; set; }
        
        /// <summary>
        /// The getter writes only Date.Date. The setter adds Date's current time of day to the
        /// parsed date, so reading XML into a fresh object leaves the time at midnight, while an
        /// object that already had a time keeps it.
        /// </summary>
        [XmlAttribute("ДатаТН"), JsonIgnore]
        public string DateXml
        {
            get { return Date.Date.ToFnsDate(); }
            set { Date = value.ParseFnsDate() + Date.TimeOfDay; }
        }
        
        [XmlElement("ПолучилГруз")]
        public ReceiverInfo Receiver { get; set; }

        [XmlElement("ИнфПол")]
        public InfoField Info { get; set; }
    }
}
