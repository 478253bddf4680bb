using System;
using System.Collections.Generic;

namespace Syletro.Pellelix.Core
{
    /// <summary>
    /// Отлодженная рассылка
    /// </summary>
    public interface IDelayedDispatch
    {
        /// <summary>
        /// Идентификатор
        /// </summary>
        long Id { get; set; }

        /// <summary>
        /// От
        /// </summary>
        DateTime From { get; }

        /// <summary>
        /// До
        /// </summary>
        DateTime To { get; }

        /// <summary>
        /// Признак того, что рассылка подписывается
        /// </summary>
        bool IsNeedSign { get; }

        /// <summary>
        /// Получатели
        /// </summary>
        IEnumerable<IClientQuery> Receivers { get; }

        /// <summary>
        /// Номер
        /// </summary>
        string Number { get; }

        /// <summary>
        /// Имя файла
        /// </summary>
        string FileName { get; }

        /// <summary>
        /// Код типа документа
        /// </summary>
        string TypeCode { get; }

        /// <summary>
        /// Тип контента контента
        /// </summary>
        string MimeType { get; }

        /// <summary>
        /// Контент
        /// </summary>
        byte[] Content { get; }
    }
}
