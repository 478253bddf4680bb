using System;
namespace Syletro.Pellelix.Api
{
    /// <version>128.2.125</version>
    /// <summary>
    /// Сведения о МЧД в виде файла
    /// </summary>
    public class MchdFile
    {
        /// <summary>
        /// Номер МЧД 
        /// </summary>
        public string SingleNumber { get; set; }

        /// <summary>
        /// Дата внесения сведений о МЧД в информационную систему фонда «Сколково» или ПАК ЭДО.
        /// </summary>
        public DateTime AttorneyDate { get; set; }

        /// <summary>
        /// Наименование информационной системы фонда «Сколково» или ПАК ЭДО, в которой содержатся сведения о МЧД.
        /// </summary>
        public string InformationSystem { get; set; }
    }
}
