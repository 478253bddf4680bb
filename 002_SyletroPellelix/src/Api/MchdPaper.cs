using System;
namespace Syletro.Pellelix.Api
{
    /// <version>128.2.125</version>
    /// <summary>
    /// Сведения о МЧД на бумаге.
    /// </summary>
    public class MchdPaper
    {
        /// <summary>
        /// Дата внесения сведений о МЧД во внутреннюю базу данных
        /// </summary>
        public DateTime AttorneyDate { get; set; }

        /// <summary>
        /// Внутренний номер
        /// </summary>
        public string InternalNumber { get; set; }
    }
}
