using System;
using System.Xml.Serialization;
using Syletro.Pellelix.Core;
using Syletro.Pellelix.Workflow.Xml.Common;
using Newtonsoft.Json;
using Sphere.Shared.Core.Xml;

namespace Syletro.Pellelix.Workflow.Xml.AcceptanceCertificate
{
    /// <summary> Сведения об акте о выполнении работ (оказании услуг) </summary>
    public class CustomerDocument : IXmlDocument
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        public CustomerDocument()
        {
            // Keep this in line with AcceptanceCertificateCustomer.FormatCode.
            Knd = "1175007";
        }

        /// <summary> Классификатор налоговых документов. </summary>
        [XmlAttribute("КНД")]
        public string Knd { get; set; }

        /// <summary> Дата документа </summary>
        [XmlIgnore]
        public DateTime Date { get; set; }

        /// <summary> Дата документа (xml аттрибут) </summary>
        [XmlAttribute("ДатаДок")]
        [JsonIgnore]
        public string DateXml
        {
            // The date and time are split across two attributes that share the one Date property.
            get { return Date.ToFnsDate(); }
            // Keeps the time already set, so the attributes can be read in either order without
            // the date wiping out the time.
            set { Date = value.ParseFnsDate() + Date.TimeOfDay; }
        }

        /// <summary> Время составления документа </summary>
        [XmlAttribute("ВремДок")]
        [JsonIgnore]
        public string TimeXml
        {
            get { return Date.TimeOfDay.ToFnsTime(); }
            // Keeps the date part, which lets ВремДок be read before or after ДатаДок.
            set { Date = Date.Date + value.ParseFnsTime(); }
        }

        /// <summary> Информация об акте </summary>
        [XmlElement("СвАктИ")]
        public CustomerInfo Info { get; set; }

        /// <summary> Подписант </summary>
        [XmlElement("Подписант")]
        public SignerInfo Signer { get; set; }
    }
}
