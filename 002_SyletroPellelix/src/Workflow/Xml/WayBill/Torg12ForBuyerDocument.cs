namespace Syletro.Pellelix.Workflow.Xml.WayBill
{
    using System;
    using System.Xml.Serialization;

    using Syletro.Pellelix.Core;
    using Syletro.Pellelix.Workflow.Xml.Common;

    using Newtonsoft.Json;

    using Sphere.Common.Xml;
    using Sphere.Shared.Core.Xml;

    /// <summary>
    /// Характеристика документа Торг-12
    /// </summary>
    public class Torg12ForBuyerDocument : IXmlDocument
    {
        public Torg12ForBuyerDocument()
        {
            // Matches Torg12BuyerTitle.FormatCode and identifies the buyer title form.
            Knd = "1175005";
        }

        /// <summary>
        /// Код формы документа в соответствие со справочником "Коды форм документов"
        /// </summary>
        [XmlAttribute("КНД")]
        public string Knd { get; set; }

        /// <summary>
        /// Дата формирования документа
        /// </summary>
        [XmlIgnore]
        public DateTime Date { get; set; }

        [XmlAttribute("ДатаДок"), JsonIgnore]
        public string DateXml
        {
            get { return Date.Date.ToFnsDate(); }
            // Keeps the time already held in Date, so ДатаДок and ВремДок can be read in either
            // order without losing each other.
            set { Date = value.ParseFnsDate() + Date.TimeOfDay; }
        }

        [XmlAttribute("ВремДок"), JsonIgnore]
        public string TimeXml
        {
            get { return Date.TimeOfDay.ToFnsTime(); }
            // Keeps the current date part and replaces only the time.
            set { Date = Date.Date + value.ParseFnsTime(); }
        }
        
        /// <summary>
        /// ИД ТО СФ
        /// </summary>
        [XmlElement("ИдТНО")]
        public Torg12ForBuyerIdentSeller Identification { get; set; }

        /// <summary>
        ///  СВ. ТН ПРЕД
        /// </summary>
        [XmlElement("СвТНП")]
        public Torg12ForBuyerInfo Info { get; set; }

        /// <summary>
        /// Подписант
        /// </summary>
        [XmlElement("Подписант")]
        public SignerInfo Signer { get; set; }
    }
}
