/*
 * Groups a participant's identification (ИдСв) and address (Адрес) as child elements; the empty
 * constructor leaves both null until they are set or deserialized.
 */
using System.Xml.Serialization;

namespace Syletro.Pellelix.Workflow.Xml.Common
{
    /// <summary>
    /// Сведения об участниках
    /// </summary>
    public class BuyerSellerInfo
    {
        public BuyerSellerInfo()
        {
            
        }

        [XmlElement(ElementName = "ИдСв")]
        public BuyerSellerIdentification IdentificationInfo { get; set; }

        [XmlElement(ElementName = "Адрес")]
        public AddressInfo Address { get; set; }
    }
}
