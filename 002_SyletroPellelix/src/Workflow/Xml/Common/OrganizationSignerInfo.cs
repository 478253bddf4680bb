/*
 * Signer acting for an organization: INN and position as attributes, name as a ФИО child element.
 * Unlike the other signer forms, Title is a real serialized value. The explicit ISigner.Person
 * returns the same PersonName typed as IPerson.
 */
using System.Xml.Serialization;
using Newtonsoft.Json;
using Sphere.Common.Xml;
using Sphere.Shared.Core;

namespace Syletro.Pellelix.Workflow.Xml.Common
{
    public class OrganizationSignerInfo : ISigner
    {
        [XmlAttribute(AttributeName = "ИННЮЛ")]
        public string Inn { get; set; }

        [XmlElement(ElementName = "ФИО")]
        public PersonName Person { get; set; }

        [XmlAttribute(AttributeName = "Должн")]
        public string Title { get; set; }

        [XmlIgnore]
        [JsonIgnore]
        IPerson ISigner.Person
        {
            get
            {
                return Person;
            }
        }
    }
}
