/*
 * Names a shipper or consignee as either an organization or an individual entrepreneur.
 */
using System.Xml.Serialization;
using Sphere.Common.Xml;

namespace Syletro.Pellelix.Workflow.Xml.Invoice
{
    public class ShipperConsigneeName
    {
        /// <summary>Наименование Организации</summary>
        [XmlElement("НаимОрг")]
        public string OrganizationName { get; set; }

        /// <summary>ФИО Индивидуального предпринимателя</summary>
        [XmlElement("ФИОИП")]
        public PersonName IndividualName { get; set; }

        public override string ToString()
        {
            // The organization name wins, then the person's name, then an empty string, so the
            // result is never null.
            return OrganizationName ?? IndividualName?.ToString() ?? string.Empty;
        }
    }
}
