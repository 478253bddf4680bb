using System;
using System.Xml.Serialization;
using Syletro.Pellelix.Core;
using Syletro.Pellelix.Workflow.Xml.Common;
using Newtonsoft.Json;
using Sphere.Common.Xml.Receipts;

namespace Syletro.Pellelix.Workflow.Xml.AcceptanceCertificate
{
    /// <summary> Информация о приемке </summary>
    public class AcceptInfo
    {
        /// <summary> Дата приема </summary>
        [XmlIgnore]
        public DateTime? Date { get; set; }

        /// <summary> Дата приема (xml аттрибут) </summary>
        [XmlAttribute("ДатаЗаказ")]
        [JsonIgnore]
        public string DateXml
        {
            // The date is nullable, so a null Date is handled on write and an empty or missing
            // attribute gives back null on read.
            get { return Date.ToFnsDate(); }
            set { Date = value.ParseNullableFnsDate(); }
        }

        /// <summary> Обоснованные претензии по выполненным работам </summary>
        [XmlAttribute("Претенз")]
        public string Claim { get; set; }

        /// <summary> Информация о подписи заказчика </summary>
        [XmlElement("ПодписьЗаказ")]
        public ReceiptSignerInfo Acceptor { get; set; }

        /// <summary> Информация о доверенности заказчика </summary>
        [XmlElement("ДоверенЗаказ")]
        public WarrantInfo Warrant { get; set; }
    }
}
