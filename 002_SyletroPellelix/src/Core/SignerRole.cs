using System.Xml.Serialization;

namespace Syletro.Pellelix.Core
{
    /// <summary>
    /// Роль подписанта 
    /// </summary>
    public enum SignerRole
    {
        /// <summary>
        /// Лицо, утвержающее УПД
        /// </summary>
        [XmlEnum("21")]
        Approval = 21,

        /// <summary>
        /// Лицо, имеющее право подписывать фактуру
        /// </summary>
        [XmlEnum("22")]
        Confirmation = 22,

        /// <summary>
        /// Лицо, отвечающее за отгрузку от имени продавца
        /// </summary>
        [XmlEnum("23")]
        Agreement = 23,

        /// <summary>
        /// Лицо, подписывающее УПД с типом «ИнформПрод» и «ИнфПолФХЖ2»
        /// </summary>
        [XmlEnum("29")]
        OtherScopes = 29
    }
}
