/*
 * Totals over a table: net sum without VAT, total including tax, and a VAT sum element. The net
 * sum is a decimal? for code and JSON. A string proxy carries it in XML, because XmlSerializer
 * cannot map a Nullable value type to an attribute.
 */
using Syletro.Pellelix.Core;
using Newtonsoft.Json;
using System.Xml.Serialization;

namespace Syletro.Pellelix.Workflow.Xml.Common
{
    /// <summary>
    /// Суммы, вычисляемые с учетом нескольких полей табличной части.
    /// </summary>
    [XmlRoot(ElementName="ВсегоОплТип")]
    public class RowTotals
    {
        [XmlIgnore]
        public decimal? NetSum { get; set; }

        [XmlAttribute(AttributeName = "СтТовБезНДСВсего")]
        [JsonIgnore]
        public string NetSumXml
        {
            // The conversion goes through ToNullableString and ToNullableDecimal, so those helpers
            // decide the attribute text; JsonIgnore keeps JSON from holding the value twice.
            get { return NetSum.ToNullableString(); }
            set { NetSum = value.ToNullableDecimal(); }
        }

        /// <summary>
        /// Non-nullable, so it is always written, as 0 when unset.
        /// </summary>
        [XmlAttribute(AttributeName = "СтТовУчНалВсего")]
        public decimal TotalSum { get; set; }

        [XmlElement(ElementName = "СумНалВсего")]
        public VatSumType VatSum { get; set; }
    }
}
