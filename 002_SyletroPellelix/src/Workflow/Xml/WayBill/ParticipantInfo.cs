namespace Syletro.Pellelix.Workflow.Xml.WayBill
{
    using System.Xml.Serialization;

    using Syletro.Pellelix.Workflow.Xml.Common;

    /// <summary>
    /// Участник сделки в XML
    /// </summary>
    public class ParticipantInfo
    {
        /// <summary>
        /// ОКПО
        /// </summary>
        [XmlAttribute("ОКПО")]
        public string Code { get; set; }

        /// <summary>
        /// Идентификационная информация
        /// </summary>
        [XmlElement("ИдСв")]
        public BuyerSellerIdentification IdentificationInfo { get; set; }

        /// <summary>
        /// Адрес
        /// </summary>
        [XmlElement("Адрес")]
        public ExtendedAddressInfo Address { get; set; }

        /// <summary>
        /// Контактная информацию
        /// </summary>
        [XmlElement("Контакт")]
        public ContactInfo Contact { get; set; }

        /// <summary>
        /// Банковские реквизиты для транзакции
        /// </summary>
        [XmlElement("БанкРекв")]
        public BankRequisites Requisites { get; set; }

        public string GetCompanyName()
        {
            // If Organization is null, then Individual and its Name must be set, or this throws.
            // IdentificationInfo must also be set.
            return IdentificationInfo.Organization == null
                       ? IdentificationInfo.Individual.Name.ToString()
                       : IdentificationInfo.Organization.Name;
        }
    }
}
