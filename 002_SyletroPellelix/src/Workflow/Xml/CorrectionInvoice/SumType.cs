/*
 * Cost before and after a change, with the change split into an increase and a decrease, read and
 * written by hand as attributes. The constructor derives the split from the two values. WriteXml
 * leaves out a zero decrease, and it omits a zero increase when there is a decrease. ReadXml
 * tolerates missing attributes.
 */
using System.Globalization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Syletro.Pellelix.Workflow.Xml.CorrectionInvoice
{
    [XmlRoot(ElementName="СтоимТип")]
    public class SumType : IXmlSerializable
    {
        public SumType()
        {
        }

        public SumType(decimal before, decimal after)
        {
            // E.g. before 100 and after 80 give a change of -20, so Increase is 0 and Decrease is
            // 20; equal values give 0 for both.
            var change = after - before;
            Before = before;
            Increase = change > decimal.Zero ? change : decimal.Zero;
            Decrease = change < decimal.Zero ? -change : decimal.Zero;
            After = after;
        }

        [XmlAttribute(AttributeName="СтоимДоИзм")]
        public decimal Before { get; set; }

        [XmlAttribute(AttributeName="СтоимПослеИзм")]
        public decimal? After { get; set; }

        [XmlAttribute(AttributeName="СтоимУвел")]
        public decimal? Increase { get; set; }

        [XmlAttribute(AttributeName="СтоимУм")]
        public decimal? Decrease { get; set; }

        public XmlSchema GetSchema()
        {
            return null;
        }

        public void ReadXml(XmlReader reader)
        {
            reader.MoveToContent();
            decimal increase;
            // Increase and decrease allow no sign, while before and after below accept a leading
            // minus. A missing or unparsable change value becomes null, but a missing before or
            // after value becomes 0.
            Increase = decimal.TryParse(reader.GetAttribute("СтоимУвел"), NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out increase) ? (decimal?) increase : null;
            decimal decrease;
            Decrease = decimal.TryParse(reader.GetAttribute("СтоимУм"), NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out decrease) ? (decimal?) decrease : null;
            decimal before;
            Before = decimal.TryParse(reader.GetAttribute("СтоимДоИзм"), NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out before) ? before : 0m;
            decimal after;
            After = decimal.TryParse(reader.GetAttribute("СтоимПослеИзм"), NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out after) ? after : 0m;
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
            var increase = Increase ?? decimal.Zero;
            var decrease = Decrease ?? decimal.Zero;
            // An unchanged cost, with both sides zero, still writes СтоимУвел="0". A pure decrease
            // writes only its own side; e.g. Decrease 20 writes СтоимУм="20" and no СтоимУвел. If
            // both sides are non-zero, both are written.
            if (increase != decimal.Zero || decrease == decimal.Zero)
            {
                // The invariant culture without a format string keeps the decimal's own scale;
                // e.g. 20.50m is written as "20.50".
                writer.WriteAttributeString("СтоимУвел", increase.ToString(CultureInfo.InvariantCulture));
            }
            if (decrease != decimal.Zero)
            {
                writer.WriteAttributeString("СтоимУм", decrease.ToString(CultureInfo.InvariantCulture));
            }
            writer.WriteAttributeString("СтоимДоИзм", Before.ToString(CultureInfo.InvariantCulture));
            writer.WriteAttributeString("СтоимПослеИзм", After?.ToString(CultureInfo.InvariantCulture));
        }
    }
}
