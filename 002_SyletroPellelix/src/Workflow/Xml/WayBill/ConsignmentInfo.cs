/*
 * Holds a transport consignment note's number and optional date.
 */
namespace Syletro.Pellelix.Workflow.Xml.WayBill
{
    using System;
    using System.Xml.Serialization;

    using Syletro.Pellelix.Core;

    using Newtonsoft.Json;

    public class ConsignmentInfo
    {
        [XmlAttribute("НомТранНакл")]
        public string Number { get; set; }

        [XmlIgnore]
        public DateTime? Date { get; set; }

        /// <summary>
        /// The XML string form of Date, converted with ToFnsDate on write and ParseNullableFnsDate
        /// on read; JSON carries only Date.
        /// </summary>
        [XmlAttribute("ДатаТранНакл")]
        [JsonIgnore]
        public string DateXml
        {
            get { return Date.ToFnsDate(); }
            set { Date = value.ParseNullableFnsDate(); }
        }
    }
}
