/*
 * Whom the warrant was issued to: position and extra info attributes with a ФИО child element.
 */
using Sphere.Common.Xml;
using System.Xml.Serialization;

namespace Syletro.Pellelix.Workflow.Xml.Common
{
    public class WarrantSubject
    {
        [XmlAttribute(AttributeName = "Должн")]
        public string Title { get; set; }

        [XmlAttribute(AttributeName = "ДопСведКому")]
        public string Info { get; set; }

        [XmlElement(ElementName = "ФИО")]
        public PersonName Person { get; set; }
    }
}
