using System.Xml.Serialization;

namespace Syletro.Pellelix.Workflow.Xml.Invoice
{
    /// <summary>
    /// A shipper or consignee name plus its address.
    /// </summary>
    public class ShipperConsigneeInfo
    {
        /// <summary>Наименование организации Грузоотправителя и его адрес</summary>
        [XmlElement("НаимГОП")]
        public ShipperConsigneeName Name { get; set; }

        /// <summary>грузоотправителя и его местонахождение</summary>
        [XmlElement("Адрес")]
        public AddressInfo Address { get; set; }
    }
}
