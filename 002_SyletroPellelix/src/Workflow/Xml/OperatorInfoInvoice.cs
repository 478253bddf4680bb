/*
 * Carries the same operator data as OperatorInfo but serializes it by hand: it writes the code as
 * ИдЭДОСФ, and when reading it accepts ИдЭДО or ИдЭДОСФ, so elements in either style load into
 * this one type.
 */
namespace Syletro.Pellelix.Workflow.Xml
{
    using System.Xml;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    using Sphere.Shared.Core;

    /// <summary>
    /// Информация об операторе ЭДО
    /// </summary>
    [XmlRootAttribute("СвОЭДОтпрТип")]
    public class OperatorInfoInvoice : IAbonent,IXmlSerializable
    {
        public OperatorInfoInvoice() { }

        public OperatorInfoInvoice(IAbonent info)
        {
            Name = info.Name;
            Inn = info.Inn;
            Code = info.Code;
        }
        
        /// <summary>
        /// Наименование организации
        /// </summary>
        [XmlAttribute("НаимОрг")]
        public string Name { get; set; }

        /// <summary>
        /// ИНН
        /// </summary>
        [XmlAttribute("ИННЮЛ")]
        public string Inn { get; set; }

        [XmlAttribute("ИдЭДОСФ")]
        public string Code { get; set; }

        public XmlSchema GetSchema()
        {
            return null;
        }

        /// <summary>
        /// Because the class implements IXmlSerializable, the serializer calls these methods and
        /// ignores the XmlAttribute markings above; the element's start tag is already open, so
        /// only attributes are written.
        /// </summary>
        public void WriteXml(XmlWriter writer)
        {
            writer.WriteAttributeString("НаимОрг", Name);
            writer.WriteAttributeString("ИННЮЛ", Inn);
            writer.WriteAttributeString("ИдЭДОСФ", Code);
        }

        public void ReadXml(XmlReader reader)
        {
            reader.MoveToContent();
            // empty is true when the element is not self-closing, which means a separate end tag
            // has to be consumed after ReadStartElement; the code expects no child nodes between
            // the two tags.
            var empty = !reader.IsEmptyElement;
            Name = reader.GetAttribute("НаимОрг");
            Inn = reader.GetAttribute("ИННЮЛ");
            // If both attributes are present, ИдЭДО takes priority.
            Code = reader.GetAttribute("ИдЭДО") ?? reader.GetAttribute("ИдЭДОСФ");
            reader.ReadStartElement();
            if (empty)
                reader.ReadEndElement();
        }
    }
}
