/*
 * Offers three address forms as alternative child elements: a structured local address, free text
 * and a foreign address. The convenience constructor fills only Local; XmlSerializer does not
 * write properties left null.
 */
using System.Xml.Serialization;

namespace Syletro.Pellelix.Workflow.Xml.Common
{
    public class ExtendedAddressInfo
    {
        public ExtendedAddressInfo()
        {
        }

        public ExtendedAddressInfo(LocalAddress address)
        {
            Local = address;
        }

        [XmlElement(ElementName = "АдрРФ")]
        public LocalAddress Local { get; set; }

        [XmlElement(ElementName = "АдрТекст")]
        public string Text { get; set; }

        [XmlElement(ElementName = "АдрИно")]
        public ForeignAddress Foreign { get; set; }
    }
}
