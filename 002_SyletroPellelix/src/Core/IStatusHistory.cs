using System;

namespace Syletro.Pellelix.Core
{
    /// <summary>
    /// История статусов
    /// </summary>
    public interface IStatusHistory
    {
        /// <summary>
        /// Название статуса
        /// </summary>
        string StatusName { get; }

        /// <summary>
        /// Дата
        /// </summary>
        DateTime Date { get; }

        /// <summary>
        /// Комментарий
        /// </summary>
        string Comment { get; }
    }
}
