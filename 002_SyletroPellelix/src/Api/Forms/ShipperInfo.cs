using System;
using System.Runtime.InteropServices;

namespace Syletro.Pellelix.Api.Forms
{
    /// <summary>
    /// Грузоотправитель
    /// </summary>
    [Guid("FB2F592F-AF70-4DEC-A587-CF12AB6D840B"),
    ComVisible(true),
    Serializable]
    public class ShipperInfo : ShipperConsignee
    {
        /// <summary>
        /// Грузоотправитель он же продавец
        /// </summary>
        public bool IsSame { get; set; }
    }
}
