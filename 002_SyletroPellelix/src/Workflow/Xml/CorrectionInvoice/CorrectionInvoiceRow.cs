/*
 * One goods line of a correction invoice, pairing each value before and after the change.
 * Quantities and prices are decimal? in code and reach XML through string proxy attributes;
 * JsonIgnore on the proxies leaves JSON with the decimals. Costs, excise and VAT amounts are
 * nested elements whose own types write them. SumType handles costs, ExciseSumType and VatSumType
 * the two states, and SumDifference the change.
 */
using System.Xml.Serialization;
using Syletro.Pellelix.Core;
using Syletro.Pellelix.Workflow.Xml.Common;
using Newtonsoft.Json;

namespace Syletro.Pellelix.Workflow.Xml.CorrectionInvoice
{
    public class CorrectionInvoiceRow
    {
        /// <summary>
        /// A plain int, so it is always written, as 0 when unset.
        /// </summary>
        [XmlAttribute(AttributeName = "НомСтр")]
        public int RowNum { get; set; }

        [XmlAttribute(AttributeName = "НаимТов")]
        public string Name { get; set; }

        [XmlAttribute(AttributeName = "ОКЕИ_ТовДо")]
        public string UnitBefore { get; set; }

        [XmlAttribute(AttributeName = "ОКЕИ_ТовПосле")]
        public string UnitAfter { get; set; }

        [XmlIgnore]
        public decimal? AmountBefore { get; set; }

        [XmlAttribute(AttributeName = "КолТовДо")]
        [JsonIgnore]
        public string AmountBeforeXml
        {
            // ToNullableString and ToNullableDecimal decide the attribute text; the same pattern
            // repeats for the three proxies below.
            get { return AmountBefore.ToNullableString(); }
            set { AmountBefore = value.ToNullableDecimal(); }
        }

        [XmlIgnore]
        public decimal? AmountAfter { get; set; }

        [XmlAttribute(AttributeName = "КолТовПосле")]
        [JsonIgnore]
        public string AmountAfterXml
        {
            get { return AmountAfter.ToNullableString(); }
            set { AmountAfter = value.ToNullableDecimal(); }
        }

        [XmlIgnore]
        public decimal? PriceBefore { get; set; }

        [XmlAttribute(AttributeName = "ЦенаТовДо")]
        [JsonIgnore]
        public string PriceBeforeXml
        {
            get { return PriceBefore.ToNullableString(); }
            set { PriceBefore = value.ToNullableDecimal(); }
        }

        [XmlIgnore]
        public decimal? PriceAfter { get; set; }

        [XmlAttribute(AttributeName = "ЦенаТовПосле")]
        [JsonIgnore]
        public string PriceAfterXml
        {
            get { return PriceAfter.ToNullableString(); }
            set { PriceAfter = value.ToNullableDecimal(); }
        }

        [XmlAttribute(AttributeName = "ИнфПолСтр")]
        public string Info { get; set; }

        /// <summary>
        /// Written by SumType.WriteXml, which emits the before and after values and only the
        /// non-zero side of the change.
        /// </summary>
        [XmlElement(ElementName = "СтТовБезНДС")]
        public SumType NetSum { get; set; }

        [XmlElement(ElementName = "АкцизДо")]
        public ExciseSumType ExciseSumBefore { get; set; }

        [XmlElement(ElementName = "АкцизПосле")]
        public ExciseSumType ExciseSumAfter { get; set; }

        /// <summary>
        /// The sign of the change is carried by which of СумУвел and СумУм is set.
        /// </summary>
        [XmlElement(ElementName = "АкцизРазн")]
        public SumDifference Excise { get; set; }

        /// <summary>
        /// VatType derives each НалСтТип from its own rate, so the before and after states are
        /// classified independently.
        /// </summary>
        [XmlElement(ElementName = "НалСтДо")]
        public VatType VatTypeBefore { get; set; }

        [XmlElement(ElementName = "НалСтПосле")]
        public VatType VatTypeAfter { get; set; }

        [XmlElement(ElementName = "СумНалДо")]
        public VatSumType VatSumBefore { get; set; }

        [XmlElement(ElementName = "СумНалПосле")]
        public VatSumType VatSumAfter { get; set; }

        [XmlElement(ElementName = "СумНалРазн")]
        public SumDifference VatSum { get; set; }

        [XmlElement(ElementName = "СтТовУчНал")]
        public SumType TotalSum { get; set; }
    }
}
