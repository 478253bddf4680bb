using System;
using System.Xml.Serialization;
using Syletro.Pellelix.Core;
using Syletro.Pellelix.Workflow.Xml.Common;
using Newtonsoft.Json;
using Sphere.Shared.Core.Xml;

namespace Syletro.Pellelix.Workflow.Xml.AcceptanceCertificate
{
    /// <summary> Сведения об акте о выполнении работ (оказании услуг) </summary>
    public class PerformerDocument : IXmlDocument
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        public PerformerDocument()
        {
            // Keep this in line with AcceptanceCertificatePerformer.FormatCode.
            Knd = "1175006";
        }

        /// <summary> Классификатор налоговых документов. </summary>
        [XmlAttribute("КНД")]
        public string Knd { get; set; }

        /// <summary> Дата составления документа </summary>
        [XmlIgnore]
        public DateTime Date { get; set; }

        /// <summary> Дата составления документа (xml аттрибут) </summary>
        [XmlAttribute("ДатаДок")]
        [JsonIgnore]
        public string DateXml
        {
            // Takes the date part first, so the time of day is carried only by ВремДок.
            get { return Date.Date.ToFnsDate(); }
            // Keeps the time already read, so the order of ДатаДок and ВремДок doesn't matter.
            set { Date = value.ParseFnsDate() + Date.TimeOfDay; }
        }

        /// <summary> Время составления документа </summary>
        [XmlAttribute("ВремДок")]
        [JsonIgnore]
        public string TimeXml
        {
            get { return Date.TimeOfDay.ToFnsTime(); }
            // Keeps the date part and sets only the time.
            set { Date = Date.Date + value.ParseFnsTime(); }
        }

        /// <summary> Информация об акте </summary>
        [XmlElement("СвАктИ")]
        public PerformerInfo Info { get; set; }

        /// <summary> Подписант </summary>
        [XmlElement("Подписант")]
        public SignerInfo Signer { get; set; }
    }
}
