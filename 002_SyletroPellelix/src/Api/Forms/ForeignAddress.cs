using System;
using System.Runtime.InteropServices;

namespace Syletro.Pellelix.Api.Forms
{
    /// <summary>
    /// Данные об иностранном адресе
    /// </summary>    
    [Guid("DAA001ED-2150-4B1B-964A-BD036702A027"),
    ComVisible(true),
    Serializable]
    public class ForeignAddress
    {
        /// <summary>
        /// Код страны по ОКСМ
        /// </summary>
        public string CountryCode { get; set; }

        /// <summary>
        /// Адрес
        /// </summary>
        public string Address { get; set; }
    }
}
