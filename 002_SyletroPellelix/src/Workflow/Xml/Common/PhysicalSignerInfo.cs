/*
 * Signer given as a natural person: registration text, INN, other info and a ФИО element. It
 * implements ISigner with a Title that is always null. Unlike IndividualSignerInfo, it writes no
 * hyphen placeholder when the INN is missing.
 */
using System.Xml.Serialization;
using Newtonsoft.Json;
using Sphere.Common.Xml;
using Sphere.Shared.Core;

namespace Syletro.Pellelix.Workflow.Xml.Common
{
    public class PhysicalSignerInfo : ISigner
    {
        [XmlAttribute(AttributeName = "ГосРегИПВыдДов")]
        public string RegistrationRequisites { get; set; }

        [XmlAttribute(AttributeName = "ИННФЛ")]
        public string Inn { get; set; }

        [XmlAttribute(AttributeName = "ИныеСвед")]
        public string OtherInfo { get; set; }

        [XmlElement(ElementName = "ФИО")]
        public PersonName Person { get; set; }

        [XmlIgnore]
        [JsonIgnore]
        public string Title
        {
            get
            {
                return null;
            }
        }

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
