/*
 * Holds phone, fax and email as attributes and uses XmlSerializer's Specified-suffix convention to
 * omit fax and email when they are null or empty. The Specified flags are kept out of JSON.
 */
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace Syletro.Pellelix.Workflow.Xml.Common
{
    public class ContactInfo
    {
        [XmlAttribute(AttributeName = "Тлф")]
        public string Phone { get; set; }

        [XmlAttribute(AttributeName = "Факс")]
        public string Fax { get; set; }

        [XmlAttribute(AttributeName = "ЭлПочта")]
        public string Email { get; set; }

        [JsonIgnore]
        public bool FaxSpecified
        {
            get
            {
                // Returning false suppresses the Факс attribute, so an empty string is dropped
                // like null instead of being written as an empty attribute.
                return !string.IsNullOrEmpty(Fax);
            }
        }

        [JsonIgnore]
        public bool EmailSpecified
        {
            get
            {
                return !string.IsNullOrEmpty(Email);
            }
        }
    }
}
