/*
 * The goods-receipt block: the receipt date, a warrant, and the signers who accepted and received
 * the cargo.
 */
namespace Syletro.Pellelix.Workflow.Xml.WayBill
{
    using System;
    using System.Xml.Serialization;

    using Syletro.Pellelix.Core;

    using Newtonsoft.Json;

    using Sphere.Common.Xml.Receipts;

    public class ReceiverInfo
    {
        [XmlIgnore]
        public DateTime Date { get; set; }

        /// <summary>
        /// The getter formats only Date.Date, dropping the time of day; the setter replaces Date
        /// entirely with the parsed value, so any earlier time part is lost.
        /// </summary>
        [XmlAttribute("ДатаПолуч"), JsonIgnore]
        public string DateXml
        {
            get { return Date.Date.ToFnsDate(); }
            set { Date = value.ParseFnsDate(); }
        }

        [XmlElement("Доверенность")]
        public Common.WarrantInfo Warrant { get; set; }

        [XmlElement("ГрузПринял")]
        public ReceiptSignerInfo Acceptor { get; set; }

        [XmlElement("ГрузПолучил")]
        public ReceiptSignerInfo Consignee { get; set; }
    }
}
