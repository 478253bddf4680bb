/*
 * Describes a correction invoice's own revision as a number and date, with the date reaching XML
 * only through the FNS-formatted DateXml string.
 */
using System;
using System.Xml.Serialization;
using Syletro.Pellelix.Core;
using Syletro.Pellelix.Workflow.Xml.Common;
using Newtonsoft.Json;

namespace Syletro.Pellelix.Workflow.Xml.CorrectionInvoice
{
    [XmlRoot("НомИспрКСчФТип")]
    public class CorrectionInvoiceRevision : IDocumentInfo
    {
        public CorrectionInvoiceRevision()
        {
        }

        /// <summary>
        /// Takes a non-nullable date, so instances built here always carry one; the parameterless
        /// constructor serves the serializer.
        /// </summary>
        public CorrectionInvoiceRevision(string number, DateTime date)
        {
            Number = number;
            Date = date;
        }

        /// <summary>Номер исправления</summary>
        [XmlAttribute("НомИспрКСчФ")]
        public string Number { get; set; }

        /// <summary>Дата исправления</summary>
        [XmlIgnore]
        public DateTime? Date { get; set; }

        /// <summary>Дата исправления</summary>
        [XmlAttribute("ДатаИспрКСчФ")]
        [JsonIgnore]
        public string DateXml { get { return Date.ToFnsDate(); } set { Date = value.ParseNullableFnsDate(); } }
    }
}
