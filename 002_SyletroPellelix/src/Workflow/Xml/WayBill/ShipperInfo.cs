/*
 * The shipper block: a code attribute, the shipping party's details, and the subdivision as
 * element text.
 */
namespace Syletro.Pellelix.Workflow.Xml.WayBill
{
    using System.Xml.Serialization;

    using Syletro.Pellelix.Workflow.Xml.WayBill;

    public class ShipperInfo
    {
        [XmlAttribute("ОКДП")]
        public string Code { get; set; }

        [XmlElement("ГрузОтпр")]
        public ParticipantInfo Shipper { get; set; }
        
        [XmlElement("СтруктПодр")]
        public string Subdivision { get; set; }
    }
}
