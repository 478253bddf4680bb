/*
 * A goods table made of item rows plus a totals row.
 */
namespace Syletro.Pellelix.Workflow.Xml.WayBill
{
    using System.Collections.Generic;
    using System.Xml.Serialization;

    public class TableInfo
    {
        /// <summary>
        /// Row starts empty, and each item serializes as a repeated СвТов element with no wrapping
        /// element.
        /// </summary>
        public TableInfo()
        {
            Row = new List<Torg12Row>();
        }
        
        [XmlElement("СвТов")]
        public List<Torg12Row> Row { get; set; }

        [XmlElement("ВсегоНакл")]
        public TotalsRowRequisites TotalsRow { get; set; }
    }
}
