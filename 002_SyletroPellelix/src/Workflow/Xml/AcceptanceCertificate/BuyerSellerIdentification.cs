using System.Xml.Serialization;
using Syletro.Pellelix.Core;
using Syletro.Pellelix.Workflow.Xml.Common;
using Sphere.Common.Xml;

namespace Syletro.Pellelix.Workflow.Xml.AcceptanceCertificate
{
    /// <summary> Идентификационные сведения о владельце сертификата ключа проверки электронной подписи заказчика (исполнителя) по спецификации Акта </summary>
    public class BuyerSellerIdentification
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        public BuyerSellerIdentification() : base() { }

        /// <summary>
        /// Конструктор с провалидацией клиентской модели
        /// </summary>
        public BuyerSellerIdentification(IClient abonent)
        {
            // Only the organization type fills Organization. Every other company type is written
            // as an individual, so exactly one of the two branches is set. A null abonent throws.
            if (abonent.CompanyType == CompanyType.Organization)
                Organization = new OrganizationInfo(abonent);
            else
                Individual = new IndividualInfo
                {
                    Inn = abonent.Inn,
                    Name = new PersonName(abonent.LastName, abonent.FirstName, abonent.MiddleName),
                };
        }

        /// <summary> Сведения о юридическом лице </summary>
        [XmlElement("СвЮЛ")]
        public OrganizationInfo Organization { get; set; }

        /// <summary> Сведения о физическом лице </summary>
        [XmlElement("СвФЛ")]
        public IndividualInfo Individual { get; set; }
    }
}
