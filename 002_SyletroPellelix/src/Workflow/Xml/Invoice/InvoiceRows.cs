/*
 * Groups the invoice line items, written as repeated СведТов elements, with a single ВсегоОпл
 * totals element.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using Syletro.Pellelix.Workflow.Xml.Common;

namespace Syletro.Pellelix.Workflow.Xml.Invoice
{
    public class InvoiceRows
    {
        [XmlElement("СведТов")]
        public List<InvoiceRow> Rows { get; set; }

        [XmlElement("ВсегоОпл")]
        public RowTotals Totals { get; set; }
    }
}
