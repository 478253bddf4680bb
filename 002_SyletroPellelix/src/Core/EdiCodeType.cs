using System;

namespace Syletro.Pellelix.Core
{
    /// <summary>
    /// Тип кода ЭДИ
    /// </summary>
    [Flags]
    public enum EdiCodeType
    {
        /// <summary>
        /// Все
        /// </summary>
        All = 0,

        /// <summary>
        /// По умолчанию
        /// </summary>
        Default = 1,

        /// <summary>
        /// Активный
        /// </summary>
        Active = 2,

        /// <summary>
        /// Локальный
        /// </summary>
        Local = 4,

        /// <summary>
        /// Активный локальный
        /// </summary>
        ActiveLocal = Active | Local
    }
}
