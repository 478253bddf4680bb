using System;
using System.Xml.Serialization;
using Syletro.Pellelix.Core;
using Syletro.Pellelix.Workflow.Xml.Common;
using Newtonsoft.Json;

namespace Syletro.Pellelix.Workflow.Xml.AcceptanceCertificate
{
    /// <summary> Информация, идентифицирующая документ по спецификации Акта, с которым осуществляется сверка </summary>
    public class CustomerDocumentId
    {
        /// <summary> Имя файла </summary>
        [XmlAttribute("ИдФайлАктИ")]
        public string Id { get; set; }

        /// <summary> Дата составления документа </summary>
        [XmlIgnore]
        public DateTime Date { get; set; }

        /// <summary> Дата составления документа </summary>
        [JsonIgnore]
        [XmlAttribute("ДатаДокАктИ")]
        public string DateXml
        {
            get { return Date.ToFnsDate(); }
            // Keeps any time already read from ВремДокАктИ, whatever order the attributes come in.
            set { Date = value.ParseFnsDate() + Date.TimeOfDay; }
        }

        /// <summary> Время составления документа </summary>
        [JsonIgnore]
        [XmlAttribute("ВремДокАктИ")]
        public string TimeXml
        {
            get { return Date.TimeOfDay.ToFnsTime(); }
            // Replaces only the time of day and leaves the date that was read unchanged.
            set { Date = Date.Date + value.ParseFnsTime(); }
        }
    }
}
