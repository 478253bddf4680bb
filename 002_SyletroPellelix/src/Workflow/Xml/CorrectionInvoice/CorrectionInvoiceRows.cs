/*
 * Table of a correction invoice: rows plus increase and decrease totals. XmlElement on the List
 * makes each row a repeated СведТов element directly under the parent, with no wrapping list
 * element; an empty or null list writes no rows.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Syletro.Pellelix.Workflow.Xml.CorrectionInvoice
{
    public class CorrectionInvoiceRows
    {
        [XmlElement(ElementName = "СведТов")]
        public List<CorrectionInvoiceRow> Rows { get; set; }

        [XmlElement(ElementName = "ВсегоУвел")]
        public CorrectionInvoiceRowTotals Increase { get; set; }

        [XmlElement(ElementName = "ВсегоУм")]
        public CorrectionInvoiceRowTotals Decrease { get; set; }
    }
}
