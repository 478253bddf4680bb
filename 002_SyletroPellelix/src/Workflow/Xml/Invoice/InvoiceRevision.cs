/*
 * Carries the number and optional date of an invoice revision, converting the date to and from FNS
 * text through DateXml.
 */
using System;
using System.Xml.Serialization;
using Syletro.Pellelix.Core;
using Syletro.Pellelix.Workflow.Xml.Common;
using Newtonsoft.Json;

namespace Syletro.Pellelix.Workflow.Xml.Invoice
{
    [XmlRoot("НомИспрСчФТип")]
    public class InvoiceRevision : IDocumentInfo
    {
        public InvoiceRevision()
        {
        }

        /// <summary>
        /// Accepts a nullable date, so a revision may be built without one; GetInvoiceRevisions
        /// passes the stored date straight through.
        /// </summary>
        public InvoiceRevision(string number, DateTime? date)
        {
            Number = number;
            Date = date;
        }

        /// <summary>Номер исправления</summary>
        [XmlAttribute("НомИспрСчФ")]
        public string Number { get; set; }

        /// <summary>Дата исправления</summary>
        [XmlIgnore]
        public DateTime? Date { get; set; }

        /// <summary>Дата исправления</summary>
        [XmlAttribute("ДатаИспрСчФ")]
        [JsonIgnore]
        public string DateXml { get { return Date.ToFnsDate(); } set { Date = value.ParseNullableFnsDate(); } }
    }
}
