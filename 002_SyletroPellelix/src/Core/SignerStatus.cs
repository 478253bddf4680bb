using System.Xml.Serialization;

namespace Syletro.Pellelix.Core
{
    /// <summary>
    /// Статус подписанта
    /// </summary>
    public enum SignerStatus
    {
        /// <summary>
        /// Лицо, подписывающее первичный документ от имени организации или ИП – продавца товаров (владельца фактуры)
        /// </summary>
        [XmlEnum("1")]
        GoodsDealer = 1,

        /// <summary>
        /// Лицо, подписывающее документ, от имени специального экономического субъекта
        /// </summary>
        [XmlEnum("3")]
        AuthorizedEntity = 3,

        /// <summary>
        /// Лицо, подписывающее документ, от имени физического лица, не являющегося ИП
        /// </summary>
        [XmlEnum("4")]
        AuthorizedIndividual = 4,

        /// <summary>
        /// Лицо, подписывающее первичный документ от имени организации покупателя товаров (получателя информации)
        /// </summary>
        [XmlEnum("5")]
        GoodsBuyer = 5,

        /// <summary>
        /// Лицо, подписывающее документ как грузополучатель в файле без сведений о покупателе
        /// </summary>
        [XmlEnum("6")]
        BuyerInformationFile = 6
    }
}
