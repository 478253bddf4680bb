/*
 * VAT rate attribute plus a type attribute derived from it. Amount's setter strips percent signs
 * and classifies the rate. Type has no storage of its own, so a deserialized document gets its
 * type recomputed from the amount instead of taken from the input.
 */
using System.Xml.Serialization;

namespace Syletro.Pellelix.Workflow.Xml.Common
{
    public class VatType
    {
        private string _amount;
        private string _type;

        public VatType()
        {
        }

        public VatType(string amount)
        {
            Amount = amount;
        }

        [XmlAttribute(AttributeName = "НалСтВел")]
        public string Amount
        {
            get
            {
                return _amount;
            }
            set
            {
                // Trim('%') removes percent signs at both ends only; e.g. "20%" becomes "20".
                value = value.Trim('%');
                // E.g. "18" gives "процент", "20/120" gives "дробь", "без НДС" gives "текст", and
                // "5" gives null, which XmlSerializer then leaves out.
                switch (value)
                {
                    case "0":
                    case "10":
                    case "18":
                    case "20":
                        _type = "процент";
                        break;
                    case "10/110":
                    case "18/118":
                    case "20/120":
                        _type = "дробь";
                        break;
                    case "без НДС":
                        _type = "текст";
                        break;
                    default:
                        _type = null;
                        break;
                }

                // Stored after trimming, so the written НалСтВел has no leading or trailing
                // percent sign.
                _amount = value;
            }
        }

        [XmlAttribute(AttributeName = "НалСтТип")]
        public string Type
        {
            // The empty setter below lets XmlSerializer map the property while silently dropping
            // any incoming НалСтТип value.
            get
            {
                return _type;
            }
            // ReSharper disable once ValueParameterNotUsed
            set
            {
            }
        }
    }
}
