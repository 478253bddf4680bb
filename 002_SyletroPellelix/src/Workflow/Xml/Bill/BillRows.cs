using System.Collections.Generic;
using System.Xml.Serialization;
using Syletro.Pellelix.Workflow.Xml.Common;

namespace Syletro.Pellelix.Workflow.Xml.Bill
{
    /// <summary> Список товаров </summary>
    public class BillRows
    {
        /// <summary> Информация о товаре </summary>
        [XmlElement("СведТов")]
        public List<BillRow> Rows { get; set; }

        /// <summary> Всего к оплате </summary>
        [XmlElement("ВсегоОпл")]
        public RowTotals Totals { get; set; }
    }
}
