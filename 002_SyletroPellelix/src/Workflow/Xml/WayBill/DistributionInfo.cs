/*
 * The goods-release block: an appendix count and a released sum, each with an in-words string, an
 * optional release date, and the signers who allowed, booked and carried out the release.
 */
namespace Syletro.Pellelix.Workflow.Xml.WayBill
{
    using System;
    using System.Xml.Serialization;

    using Syletro.Pellelix.Core;

    using Newtonsoft.Json;

    using Sphere.Common.Xml.Receipts;

    public class DistributionInfo
    {
        [XmlAttribute("КолПрил")]
        public int AmountList { get; set; }

        [XmlAttribute("КолПрилПр")]
        public string InWordsAmountList { get; set; }

        [XmlAttribute("СумОтпуск")]
        public decimal SumDist { get; set; }

        [XmlAttribute("СумОтпускПр")]
        public string InWordsSumDist { get; set; }

        [XmlIgnore]
        public DateTime? Date { get; set; }

        /// <summary>
        /// Date as the XML attribute string, converted with ToFnsDate and ParseNullableFnsDate.
        /// </summary>
        [JsonIgnore, XmlAttribute("ДатаОтпуск")]
        public string DateXml
        {
            get { return Date.ToFnsDate(); }
            set { Date = value.ParseNullableFnsDate(); }
        }

        [XmlElement("ОтпускРазреш")]
        public ReceiptSignerInfo Allowed { get; set; }

        [XmlElement("Бухгалтер")]
        public ReceiptSignerInfo Bookkeeper { get; set; }

        [XmlElement("ОтпускПроизв")]
        public ReceiptSignerInfo Produced { get; set; }

        /// <summary>
        /// By XmlSerializer's Specified convention, AmountList is omitted from the XML while this
        /// is false. The int is widened to decimal for the comparison, so 0 gives false and 3 gives
        /// true. SumDist has no such guard and is always written.
        /// </summary>
        [XmlIgnore, JsonIgnore]
        public bool AmountListSpecified
        {
            get { return AmountList != 0.0M; }
        }
    }
}
