using System;
using System.Xml.Serialization;
using Syletro.Pellelix.Core;
using Syletro.Pellelix.Workflow.Xml.Common;
using Newtonsoft.Json;

namespace Syletro.Pellelix.Workflow.Xml.AcceptanceCertificate
{
    /// <summary> Информация об Акте </summary>
    public class CustomerDocumentInfo
    {
        /// <summary> Номер акта </summary>
        [XmlAttribute("НомАкт")]
        public string Number { get; set; }

        /// <summary> Дата составления акта </summary>
        [XmlIgnore]
        public DateTime Date { get; set; }

        /// <summary> Дата составления акта (xml аттрибут) </summary>
        [XmlAttribute("ДатаАкт")]
        [JsonIgnore]
        public string DateXml
        {
            get { return Date.ToFnsDate(); }
            // Only the date is stored, so any time on Date is dropped in the XML.
            set { Date = value.ParseFnsDate(); }
        }
    }
}
