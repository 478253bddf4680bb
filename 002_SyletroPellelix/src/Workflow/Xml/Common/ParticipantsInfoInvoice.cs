/*
 * Hand-written serializer for the participants block of an invoice: sender and buyer identifiers
 * as attributes plus an operator child. Reading accepts the operator under either СвОЭДОтпр or
 * СвОЭДОтпрСФ, but writing always uses СвОЭДОтпрСФ, so a block read with the first name is written
 * back with the second. The XmlAttribute and XmlElement markers do not drive the output, because
 * ReadXml and WriteXml take over.
 */
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using Sphere.Shared.Core;
using Sphere.Shared.Core.Xml;


namespace Syletro.Pellelix.Workflow.Xml.Common
{
    /// <summary>
    /// Сведения об адресате документа.
    /// </summary>
    [XmlRoot(ElementName = "СвУчДокОбор")]
    public class ParticipantsInfoInvoice : IParticipantsInfo, IXmlSerializable
    {
        /// <summary>
        /// Идентификатор участника, направившего документ
        /// </summary>
        [XmlAttribute(AttributeName = "ИдОтпр")]
        public string SenderCode { get; set; }

        /// <summary>
        /// Идентификатор участника, получившего документ
        /// </summary>
        [XmlAttribute(AttributeName = "ИдПок")]
        public string BuyerCode { get; set; }

        [XmlElement(ElementName = "СвОЭДОтпрСФ")]
        public OperatorInfoInvoice Operator { get; set; }

        IAbonent IParticipantsInfo.Operator { get { return Operator; } }

        public XmlSchema GetSchema()
        {
            return null;
        }

        public void ReadXml(XmlReader reader)
        {
            // The attributes must be read while the reader is on the start element, before
            // ReadStartElement moves past it.
            reader.MoveToContent();

            SenderCode = reader.GetAttribute("ИдОтпр");
            BuyerCode = reader.GetAttribute("ИдПок");

            reader.ReadStartElement();

            // The operator child is optional on input; without a matching element Operator stays
            // null.
            if (reader.Name == "СвОЭДОтпр" || reader.Name == "СвОЭДОтпрСФ")
            {
                Operator = new OperatorInfoInvoice();
                // The reader is still on the operator's start tag, so OperatorInfoInvoice.ReadXml
                // receives the element the way an IXmlSerializable reader is handed one.
                Operator.ReadXml(reader);
            }
            
            reader.ReadEndElement();
        }

        public void WriteXml(XmlWriter writer)
        {
            writer.WriteAttributeString("ИдОтпр", SenderCode);
            writer.WriteAttributeString("ИдПок", BuyerCode);

            // The wrapper element is written here and Operator.WriteXml writes inside it, which
            // mirrors how ReadXml hands over the positioned reader.
            writer.WriteStartElement("СвОЭДОтпрСФ");
            Operator.WriteXml(writer);
            writer.WriteEndElement();
        }
    }
}
