/*
 * Who issued the warrant: organization name, position and extra info as attributes, plus the
 * person's name as a ФИО child element.
 */
using Sphere.Common.Xml;
using System.Xml.Serialization;

namespace Syletro.Pellelix.Workflow.Xml.Common
{
    public class WarrantIssuer
    {
        [XmlAttribute(AttributeName = "НаимОргКем")]
        public string Organization { get; set; }

        [XmlAttribute(AttributeName = "ДолжнКем")]
        public string Title { get; set; }

        [XmlAttribute(AttributeName = "ДопСведКем")]
        public string Info { get; set; }

        [XmlElement(ElementName = "ФИО")]
        public PersonName Person { get; set; }
    }
}
