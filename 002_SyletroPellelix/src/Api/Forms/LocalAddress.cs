using System;
using System.Runtime.InteropServices;

namespace Syletro.Pellelix.Api.Forms
{
    /// <summary>
    /// Russian address split into parts; all parts are optional strings.
    /// </summary>
    [Guid("A01CE2C6-0475-4371-9AD9-8373CC6CC86E"),
    ComVisible(true),
    Serializable]
    public class LocalAddress
    {
        /// <summary>
        /// Почтовый индекс
        /// </summary>
        public string Zip { get; set; }

        /// <summary>
        /// Код региона (в соответствии с КЛАДР)
        /// </summary>
        public string RegionCode { get; set; }

        /// <summary>
        /// Наименование субъекта Российской Федерации
        /// </summary>
        public string RegionName { get; set; }

        /// <summary>
        /// Район
        /// </summary>
        public string District { get; set; }

        /// <summary>
        /// Город
        /// </summary>
        public string City { get; set; }

        /// <summary>
        /// Населенный пункт
        /// </summary>
        public string Locality { get; set; }

        /// <summary>
        /// Улица
        /// </summary>
        public string Street { get; set; }

        /// <summary>
        /// Номер дома (владения)
        /// </summary>
        public string House { get; set; }

        /// <summary>
        /// Номер корпуса (строения)
        /// </summary>
        public string Building { get; set; }

        /// <summary>
        /// Номер квартиры (офиса)
        /// </summary>
        public string Flat { get; set; }
    }
}
