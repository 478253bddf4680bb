/*
 * VAT amount that keeps a numeric value and its text form in step and writes the text by hand as
 * the СумНДС attribute. Setting Sum formats the number and setting Text parses it; either way the
 * other field follows. A missing amount shows as "без НДС", or as "-" when that was the given
 * text.
 */
using System.Globalization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace Syletro.Pellelix.Workflow.Xml.Common
{
    [XmlRoot(ElementName = "СумНалТип")]
    public class VatSumType : IXmlSerializable
    {
        public const string WithoutVat = "без НДС";
        private const string SumAttrName = "СумНДС";

        /// <summary>
        /// _sum and _text are always updated together by the two setters, and WriteXml emits _text
        /// as it stands.
        /// </summary>
        private decimal? _sum;
        private string _text;

        public VatSumType()
        {
            // Sets only the text; _sum stays null, which matches the "без НДС" text.
            _text = WithoutVat;
        }

        public VatSumType(string text)
        {
            Text = text;
        }

        public VatSumType(decimal? sum)
        {
            Sum = sum;
        }

        /// <summary>
        /// With nullText "-", a null sum is written as "-"; with the default null, Text parses
        /// nothing and falls back to "без НДС". A single-argument call binds to the overload above,
        /// since C# prefers the candidate with no omitted optional parameters.
        /// </summary>
        public VatSumType(decimal? sum, string nullText = null)
            : this(sum)
        {
            if (!Sum.HasValue)
            {
                Text = nullText;
            }
        }

        public decimal? Sum
        {
            get { return _sum; }
            set
            {
                _sum = value;
                // E.g. 18m gives "18.00" and null gives "без НДС".
                _text = value == null ? WithoutVat : value.Value.ToString("0.00", CultureInfo.InvariantCulture);
            }
        }

        [JsonIgnore]
        public string Text
        {
            get { return _text; }
            set
            {
                decimal sum;
                // NumberStyles.Number allows a sign, thousands separators and a decimal point in
                // the invariant culture. E.g. "1,234.5" gives 1234.5 and text "1234.50"; "abc" or
                // null gives a null sum and "без НДС"; "-" on its own stays "-".
                _sum = decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out sum) ? (decimal?)sum : null;
                _text = !_sum.HasValue
                            ? (value == "-" ? value : WithoutVat)
                            : _sum.Value.ToString("0.00", CultureInfo.InvariantCulture);
            }
        }

        public XmlSchema GetSchema()
        {
            return null;
        }

        public void ReadXml(XmlReader reader)
        {
            reader.MoveToContent();
            // A missing attribute reaches Text as null and so ends up as "без НДС".
            Text = reader.GetAttribute(SumAttrName);

            // A self-closing element has no end tag, so ReadEndElement runs only for elements that
            // had one.
            var wasEmpty = reader.IsEmptyElement;
            reader.ReadStartElement();

            if (!wasEmpty)
            {
                reader.ReadEndElement();
            }
        }

        public void WriteXml(XmlWriter writer)
        {
            writer.WriteAttributeString(SumAttrName, _text);
        }
    }
}
