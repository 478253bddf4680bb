/*
 * Reads and writes an excise amount by hand through IXmlSerializable, so ReadXml and WriteXml, not
 * the XmlAttribute on Sum, shape the XML. A null Sum round-trips as the text "без акциза": writing
 * emits that text, and reading fails to parse it and yields null again.
 */
using System.Globalization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Syletro.Pellelix.Workflow.Xml.Common
{
    [XmlRoot(ElementName = "АкцизТип")]
    public class ExciseSumType : IXmlSerializable
    {
        private const string SumAttrName = "СумАкциз";

        public ExciseSumType()
        {
        }

        public ExciseSumType(decimal? sum)
        {
            Sum = sum;
        }

        [XmlAttribute(AttributeName = SumAttrName)]
        public decimal? Sum { get; set; }

        public XmlSchema GetSchema()
        {
            return null;
        }

        public void ReadXml(XmlReader reader)
        {
            reader.MoveToContent();

            decimal sum;
            // A missing or non-numeric attribute, including "без акциза", fails TryParse and
            // leaves Sum null. The invariant culture makes "12.5" read as 12.5 whatever the
            // machine's culture.
            Sum = decimal.TryParse(reader.GetAttribute(SumAttrName), NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out sum) ? (decimal?)sum : null;

            // Captured before ReadStartElement, because a self-closing element has no end tag, so
            // ReadEndElement must be skipped for it.
            var wasEmpty = reader.IsEmptyElement;
            reader.ReadStartElement();

            if (!wasEmpty)
            {
                reader.ReadEndElement();
            }
        }

        public void WriteXml(XmlWriter writer)
        {
            // Writes two fixed decimals in the invariant culture; e.g. 12.5 is written as "12.50".
            writer.WriteAttributeString(SumAttrName, !Sum.HasValue ? "без акциза" : Sum.Value.ToString("0.00", CultureInfo.InvariantCulture));
        }
    }
}
