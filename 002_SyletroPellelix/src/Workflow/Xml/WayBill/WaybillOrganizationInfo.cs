using System.Xml.Serialization;
using Syletro.Pellelix.Core;

namespace Syletro.Pellelix.Workflow.Xml.WayBill
{
    /// <summary>
    /// Organization details extended with the legal-form code used on waybills.
    /// </summary>
    public class WaybillOrganizationInfo : OrganizationInfo
    {
        /// <summary> Create a new instance of an empty WaybillOrganizationInfo</summary>
        public WaybillOrganizationInfo()
        {
        }

        /// <summary>
        /// Copies only name, INN and KPP from the client. CodeForm stays null, and a null client
        /// throws.
        /// </summary>
        public WaybillOrganizationInfo(IClient abonent)
        {
            Name = abonent.Name;
            Inn = abonent.Inn;
            Kpp = abonent.Kpp;
        }

        /// <summary> Код по ОКОПФ </summary>
        [XmlAttribute("ОКОПФ")]
        public string CodeForm { get; set; }
    }
}
