/*
 * Describes an individual-entrepreneur signer and implements ISigner with no title. The INN goes
 * out either as ИННФЛ or, when it is empty, as a ДефИННФЛ attribute holding "-". The two Specified
 * flags are exact opposites, so exactly one of these attributes appears.
 */
using System.Xml.Serialization;
using Newtonsoft.Json;
using Sphere.Common.Xml;
using Sphere.Shared.Core;

namespace Syletro.Pellelix.Workflow.Xml.Common
{
    public class IndividualSignerInfo : ISigner
    {
        [XmlAttribute(AttributeName = "ИННФЛ")]
        public string Inn { get; set; }

        [XmlAttribute(AttributeName = "ДефИННФЛ")]
        public string InnHyphen
        {
            get
            {
                // Constant "-". The empty setter exists because XmlSerializer maps only public
                // read-write properties; it discards any value read back.
                return "-";
            }
            // ReSharper disable once ValueParameterNotUsed
            set
            {
            }
        }

        [XmlIgnore]
        [JsonIgnore]
        public bool InnSpecified
        {
            get
            {
                return !string.IsNullOrEmpty(Inn);
            }
        }

        [XmlIgnore]
        [JsonIgnore]
        public bool InnHyphenSpecified
        {
            get
            {
                // E.g. an Inn of null or "" makes this true and InnSpecified false, so the output
                // carries ДефИННФЛ="-" instead of ИННФЛ.
                return string.IsNullOrEmpty(Inn);
            }
        }

        [XmlAttribute(AttributeName = "СвГосРегИП")]
        public string RegistrationRequisites { get; set; }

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
                // Always null: this signer type carries no position.
                return null;
            }
        }

        [XmlIgnore]
        [JsonIgnore]
        IPerson ISigner.Person
        {
            get
            {
                // The explicit interface member exposes the concrete PersonName as IPerson while
                // the public Person keeps its serializable type.
                return Person;
            }
        }
    }
}
