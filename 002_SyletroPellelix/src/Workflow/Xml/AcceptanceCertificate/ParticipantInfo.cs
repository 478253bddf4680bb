using System.Xml.Serialization;
using Syletro.Pellelix.Workflow.Xml.Common;
using Sphere.Shared.Core;
using OCI = Sphere.Common.Xml.OfficialContactInfo;
using SIG = Sphere.Common.Xml.Signatures;

namespace Syletro.Pellelix.Workflow.Xml.AcceptanceCertificate
{
    /// <summary> Информация об участнике документооборота (грузоотправителе, грузополучателе) </summary>
    [XmlRoot("Заказчик")]
    public class ParticipantInfo : SerializableObject<ParticipantInfo>
    {
        /// <summary> Специальный номер организации по общероссийскому классификатору, кодам видов экономической деятельности </summary>
        [XmlAttribute("ОКПО")]
        public string Code { get; set; }

        /// <summary> Информация об участнике </summary>
        [XmlElement("ИдСв")]
        public BuyerSellerIdentification IdentificationInfo { get; set; }

        /// <summary> Адрес грузоотправителя, грузополучателя </summary>
        [XmlElement("Адрес")] public ExtendedAddressInfo Address { get; set; }

        /// <summary> Контактное лицо </summary>
        [XmlElement("Контакт")]
        public ContactInfo Contact { get; set; }

        /// <summary> Банковские реквизиты </summary>
        [XmlElement("БанкРекв")]
        public BankRequisites Requisites { get; set; }

        /// <summary>
        /// Получить название компании
        /// </summary>
        public string GetCompanyName()
        {
            // Assumes IdentificationInfo is set and that one branch is filled. If both are null,
            // it throws on Individual.
            if (IdentificationInfo.Organization == null)
                return IdentificationInfo.Individual.Name.ToString();
            // When an organization is present it takes priority, even if Individual is set as
            // well.
            return IdentificationInfo.Organization.Name;
        }
    }
}
