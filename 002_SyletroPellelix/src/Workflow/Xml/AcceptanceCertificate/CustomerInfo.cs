using System.Xml.Serialization;
using Syletro.Pellelix.Core;
using Syletro.Pellelix.Workflow.Xml.Common;
using Newtonsoft.Json;

namespace Syletro.Pellelix.Workflow.Xml.AcceptanceCertificate
{
    /// <summary> Информация об акте о выполнении работ (оказании услуг) </summary>
    public class CustomerInfo
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        public CustomerInfo()
        {
            // This is the default first-document name. Deserializing overwrites it when the
            // attribute is present.
            Name = "Акт о выполнении работ (оказании услуг)";
        }

        /// <summary> Наименование первичного документа </summary>
        [XmlAttribute("НаимПервДок")]
        public string Name { get; set; }

        /// <summary> Информация, идентифицирующая документ по спецификации Акта, с которым осуществляется сверка </summary>
        [XmlElement("ИдАктИ")]
        public CustomerDocumentId DocumentId { get; set; }

        /// <summary> Информация об Акте </summary>
        [XmlElement("СвАктИ")]
        public CustomerDocumentInfo DocumentInfo { get; set; }

        /// <summary> Информация о приемке </summary>
        [XmlElement("Принял")]
        public AcceptInfo Accepted { get; set; }

        /// <summary> Зарезервированная организациями область информации </summary>
        [XmlElement("ИнфПол")]
        public InfoField Info { get; set; }
    }
}
