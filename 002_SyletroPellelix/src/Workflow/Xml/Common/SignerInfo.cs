/*
 * Signer block that takes one of two shapes, ИП or ЮЛ. The constructor builds it from a client and
 * a signer and fills only the branch that matches the client type, so the serialized output holds
 * one of the two child elements.
 */
using System.Xml.Serialization;
using Syletro.Pellelix.Core;
using Sphere.Common.Xml;
using Sphere.Shared.Core;

namespace Syletro.Pellelix.Workflow.Xml.Common
{
    [XmlRoot(ElementName = "ПодписантТип")]
    public class SignerInfo
    {
        public SignerInfo()
        {
        }

        public SignerInfo(IClient abonent, ISigner signer)
        {
            // Only CompanyType.Organization selects the organization branch; every other value
            // falls through to the individual one. In both branches the INN comes from the client,
            // not from the signer.
            if (abonent.CompanyType == CompanyType.Organization)
            {
                Organization = new OrganizationSignerInfo
                {
                    Inn = abonent.Inn,
                    Title = signer.Title,
                    Person = new PersonName(signer.Person)
                };
            }
            else
            {
                // The individual branch takes registration requisites from the client and sets no
                // title, since IndividualSignerInfo's Title is fixed at null.
                Individual = new IndividualSignerInfo
                {
                    Inn = abonent.Inn,
                    Person = new PersonName(signer.Person),
                    RegistrationRequisites = abonent.RegistrationRequisites
                };
            }
        }

        [XmlElement(ElementName = "ИП")]
        public IndividualSignerInfo Individual { get; set; }

        [XmlElement(ElementName = "ЮЛ")]
        public OrganizationSignerInfo Organization { get; set; }
    }
}
