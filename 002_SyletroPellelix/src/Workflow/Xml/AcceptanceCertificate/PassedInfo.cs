using System;
using System.Xml.Serialization;
using Syletro.Pellelix.Core;
using Syletro.Pellelix.Workflow.Xml.Common;
using Newtonsoft.Json;
using Sphere.Common.Xml.Receipts;

namespace Syletro.Pellelix.Workflow.Xml.AcceptanceCertificate
{
    /// <summary> Информация об отчете и подпись ответственного исполнителя </summary>
    public class PassedInfo
    {
        /// <summary> Дата приема работ </summary>
        [XmlIgnore]
        public DateTime? Date { get; set; }

        /// <summary> Дата приема работ (xml аттрибут) </summary>
        [JsonIgnore]
        [XmlAttribute("ДатаИсполн")]
        public string DateXml
        {
            // A null Date turns the attribute into null, and XmlSerializer then leaves it out.
            get { return Date.ToFnsDate(); }
            set { Date = value.ParseNullableFnsDate(); }
        }

        /// <summary> Информация о подписи ответственного исполнителя </summary>
        [XmlElement("ПодписьИсполн")]
        public ReceiptSignerInfo Signature { get; set; }

        /// <summary> Информация о доверенности ответственного исполнителя </summary>
        [XmlElement("ДоверенИсполн")]
        public WarrantInfo Warrant { get; set; }
    }
}
