/*
 * A person's INN, written as an XML attribute, and their name, written as a PersonName child
 * element.
 */
namespace Syletro.Pellelix.Workflow.Xml
{
    using System.Xml.Serialization;

    using Sphere.Common.Xml;

    public class IndividualInfo
    {
        [XmlAttribute("ИННФЛ")]
        public string Inn { get; set; }

        [XmlElement("ФИОИП")]
        public PersonName Name { get; set; }
    }
}
