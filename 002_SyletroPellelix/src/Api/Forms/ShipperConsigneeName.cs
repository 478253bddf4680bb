using System;
using System.Runtime.InteropServices;
using Syletro.Pellelix.Api.Forms;


namespace Syletro.Pellelix.Api.Forms
{
    /// <summary>
    ///     Наименование грузоотправителя или грузополучателя
    /// </summary>
    [Guid("703C2CF6-155D-400A-8BCB-CCF3299BCC18"),
    ComVisible(true)]
    public class ShipperConsigneeName
    {
        /// <summary>
        /// Название организации
        /// </summary>
        public string OrganizationName { get; set; }

        /// <summary>
        /// Имя физического лица
        /// </summary>
        public Person IndividualName { get; set; }
    }
}
