using System;
using System.Runtime.InteropServices;

namespace Syletro.Pellelix.Core
{
    /// <summary>
    /// Тип связи между документами
    /// </summary>
    [Guid("9081A3D1-ABCF-48DD-88A3-73D254E03BAC"), ComVisible(true)]
    public enum RelationType
    {
        /// <summary>
        /// Другое
        /// </summary>
        Other = 0,

        /// <summary>
        /// Правка
        /// </summary>
        Revision = 1,

        /// <summary>
        /// Корректировка
        /// </summary>
        Correction = 2

    }

}
