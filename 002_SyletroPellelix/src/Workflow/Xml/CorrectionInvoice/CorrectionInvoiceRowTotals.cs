/*
 * Totals of an increase or a decrease across correction rows: net and gross sums as attributes
 * plus a VAT sum element. The constructor creates VatSum in advance, so a new instance writes "без
 * НДС" unless a sum is set.
 */
using Syletro.Pellelix.Workflow.Xml.Common;
using Newtonsoft.Json;
using System.Xml.Serialization;
// ReSharper disable InconsistentNaming

namespace Syletro.Pellelix.Workflow.Xml.CorrectionInvoice
{
    public class CorrectionInvoiceRowTotals
    {
        public CorrectionInvoiceRowTotals()
        {
            VatSum = new VatSumType();
        }

        /// <summary>
        /// Written only when non-zero, through NetSumSpecified; on read, an absent attribute leaves
        /// it at 0.
        /// </summary>
        [XmlAttribute(AttributeName = "СтТовБезНДСВсего")]
        public decimal NetSum { get; set; }

        [XmlAttribute(AttributeName = "СтТовУчНалВсего")]
        public decimal TotalSum { get; set; }

        [XmlElement(ElementName = "СумНал")]
        public VatSumType VatSum { get; set; }

        [JsonIgnore]
        [XmlElement(ElementName = null)]
        public bool NetSumSpecified
        {
            // By default, `СтТовБезНДСВсего` can be omitted if there's no NetSum
            get { return NetSum != decimal.Zero; }
        }
    }

}
