/*
 * Identifies a party as either an organization or an individual; a null member is not written.
 */
namespace Syletro.Pellelix.Workflow.Xml.WayBill
{
    using System.Xml.Serialization;

    public class BuyerSellerIdentification
    {
        [XmlElement("СвЮЛ")]
        public WaybillOrganizationInfo Organization { get; set; }
        
        [XmlElement("СвФЛ")]
        public IndividualInfo Individual { get; set; }
    }
}
