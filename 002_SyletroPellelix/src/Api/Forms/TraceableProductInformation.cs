using System;
using System.Runtime.InteropServices;

namespace Syletro.Pellelix.Api.Forms
{
    /// <summary>
    /// Сведения о прослеживаемом товаре
    /// </summary>
    [Guid("49D4850F-F6BA-4208-BBCD-9E4518D2D79F"),
    ComVisible(true),
    Serializable]
    public class TraceableProductInformation
    {
        /// <summary>
        /// Регистрационный номер партии товара
        /// </summary>
        public string RegistrationNumber { get; set; }

        public string UnitCode { get; set; }

        public decimal? Amount { get; set; }
    }
}
