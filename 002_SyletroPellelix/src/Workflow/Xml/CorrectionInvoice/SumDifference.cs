/*
 * A signed change split into two non-negative elements, an increase and a decrease. The
 * constructor puts the value into one side only, Difference recombines the two, and the Specified
 * flags keep the null side out of XML.
 */
using Newtonsoft.Json;
using System.Xml.Serialization;

namespace Syletro.Pellelix.Workflow.Xml.CorrectionInvoice
{
    [XmlRoot(ElementName="РазнСумНалТип")]
    public class SumDifference
    {
        public SumDifference()
        {

        }

        public SumDifference(decimal difference)
        {
            // E.g. 5 gives Increase 5 and no Decrease, and -3 gives Decrease 3 and no Increase. 0
            // counts as an increase of 0 because the test is >= 0.
            Increase = difference >= 0 ? (decimal?) difference : null;
            Decrease = difference < 0 ? (decimal?) -difference : null;
        }

        [XmlElement(ElementName="СумУвел")]
        public decimal? Increase { get; set; }

        [XmlElement(ElementName="СумУм")]
        public decimal? Decrease { get; set; }

        [XmlIgnore]
        [JsonIgnore]
        public decimal Difference
        {
            // A missing side counts as zero, so Increase 5 with Decrease 2 gives 3, and an empty
            // instance gives 0.
            get { return (Increase ?? decimal.Zero) - (Decrease ?? decimal.Zero); }
        }

        [XmlIgnore]
        [JsonIgnore]
        public bool IncreaseSpecified
        {
            get { return Increase != null; }
        }

        [XmlIgnore]
        [JsonIgnore]
        public bool DecreaseSpecified
        {
            get { return Decrease != null; }
        }
    }
}
