/*
 * A basis-document reference whose name, number, date and extra text are written as XML
 * attributes.
 */
namespace Syletro.Pellelix.Workflow.Xml.WayBill
{
    using System;
    using System.Xml.Serialization;

    using Syletro.Pellelix.Core;

    using Newtonsoft.Json;

    public class BaseInfo
    {
        [XmlAttribute("НаимОсн")]
        public string Name { get; set; }

        [XmlAttribute("НомОсн")]
        public string Number { get; set; }

        [XmlIgnore]
        public DateTime? Date { get; set; }

        /// <summary>
        /// The XML view of Date: ToFnsDate formats it on write and ParseFnsDate sets it on read,
        /// while JSON sees only Date.
        /// </summary>
        [XmlAttribute("ДатаОсн")]
        [JsonIgnore]
        public string DateXml {
            get { return Date.ToFnsDate(); }
            set { Date = value.ParseFnsDate(); }
        }

        [XmlAttribute("ДопСвОсн")]
        public string AdditionalInfo { get; set; }
    }
}
