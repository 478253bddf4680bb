/*
 * Takes over XML serialization to write a VAT sum either as a СумНДС element with the amount or as
 * a БезНДС marker, and reads either form back.
 */
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Syletro.Pellelix.Workflow.Xml.Invoice502
{
    [XmlRoot("СумНДСТип")]
    public class VatSumType : IXmlSerializable
    {
        private const string WithoutVat = "без НДС";

        [XmlElement("СумНДС")]
        public decimal? Sum { get; set; }

        public XmlSchema GetSchema()
        {
            return null;
        }

        public void ReadXml(XmlReader reader)
        {
            reader.MoveToContent();
            // Steps from the wrapper's start tag onto its single child element.
            reader.Read();
            // Any other child, such as the without-VAT marker, is consumed and leaves Sum null.
            if (reader.Name == "СумНДС")
                Sum = reader.ReadElementContentAsDecimal();
            else
                reader.ReadElementContentAsString();
            // Closes the wrapper so the reader ends after this element.
            reader.ReadEndElement();
        }

        public void WriteXml(XmlWriter writer)
        {
            // A null Sum means goods without VAT, written as the marker text instead of an amount.
            if (!Sum.HasValue)
            {
                writer.WriteElementString("БезНДС", WithoutVat);
                return;
            }

            writer.WriteStartElement("СумНДС");
            writer.WriteValue(Sum.Value);
            writer.WriteEndElement();
        }
    }
}
