/*
 * A foreign address written as two XML attributes: the country code and free-form address text.
 */
namespace Syletro.Pellelix.Workflow.Xml
{
    using System.Xml.Serialization;

    public class ForeignAddress
    {
        [XmlAttribute("КодСтр")]
        public string CountryCode { get; set; }

        [XmlAttribute("АдрТекст")]
        public string Address { get; set; }
    }
}
