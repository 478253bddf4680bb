using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace Syletro.Pellelix.Api.Forms
{
    /// <summary>
    ///     Количество и номер единицы ТУ, из которых за одно отгружаемое ТУ.
    /// </summary>
    [Guid("6956F67F-44AE-4245-B943-9372C7D61357"),
    ComVisible(true)]
    public class ProductIdentificationNumber
    {
        /// <summary>
        ///     ИТУ, в котором отгружается товар
        /// </summary>
        [XmlAttribute]
        public string TransportPackagingGuid { get; set; }

        /// <summary>
        ///     Контрольные коды, которые подтверждают наличие конкретных товаров в ИТУ.
        /// </summary>
        [XmlElement]
        public List<string> CheckMarks { get; set; }
        /// <summary>
        ///     Идентификаторы ПУ, из которых отгружается ИТУ
        /// </summary>
        [XmlElement]
        public List<string> PackagingGuids { get; set; }
    }
}
