using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace Syletro.Pellelix.Core
{
    /// <summary>
    /// Результат приемки получателем товаров (работ, услуг), имущественных прав в разногласиях
    /// </summary>
    [Guid("BFCE6DE3-C66F-457B-B376-C7BBCEE36A55")]
    [ComVisible(true)]
    public enum AcceptanceResultCode
    {
        /// <summary>
        /// Не задан
        /// </summary>
        [XmlEnum("")]
        None,
        /// <summary>
        /// Товары (работы, услуги), имущественные права приняты в полном объеме без разногласий
        /// </summary>
        [XmlEnum("1")]
        AcceptedNoDisaccord,
        /// <summary>
        /// Товары (работы, услуги), имущественные права приняты в полном объеме с разногласиями
        /// </summary>
        [XmlEnum("2")]
        AcceptedDisaccord,
        /// <summary>
        /// Товаров (работы, услуги), имущественных прав получено не в полном объеме
        /// </summary>
        [XmlEnum("3")]
        NotAccepted
    }
}
