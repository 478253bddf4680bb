using System;

namespace Syletro.Pellelix.Core
{
    /// <summary>
    /// Тип выгрузки
    /// </summary>
    [Flags]
    public enum ExportType
    {
        /// <summary>
        /// Не экспортировать
        /// </summary>
        None = 0,

        /// <summary>
        /// Выгрузка для ФНС
        /// </summary>
        Fns = 1 << 0,

        /// <summary>
        /// Выгрузка для Сбера
        /// </summary>
        Sber = 1 << 1,

        /// <summary>
        /// Выгрузка для Роснано
        /// </summary>
        Invest = 1 << 2,

        /// <summary>
        /// Расширенная выгрузка
        /// </summary>
        Extended = 1 << 3,

        /// <summary>
        /// Расширенная выгрузка с представлением
        /// </summary>
        ExtendedHtml = 1 << 4,

        /// <summary>
        /// Отчеты ФНС
        /// </summary>
        FnsReport = 1 << 5,
        
        /// <summary>
        /// Все
        /// </summary>
        All = -1
    }
}
