using System;

namespace Syletro.Pellelix.Core
{
    /// <summary>
    /// Кредитная сделка (базовый вариант, avaliable вариант)
    /// </summary>    
    public interface IBaseCreditTransaction
    {
        /// <summary>
        /// Номер сделки
        /// </summary>
        string Number { get; }

        /// <summary>
        /// Статус
        /// </summary>
        CreditTransactionStatusType Status { get; }

        /// <summary>
        /// Дата создания контракта
        /// </summary>
        DateTime Date { get; }

        /// <summary>
        /// Сумма контракта в валюте контракта
        /// </summary>
        decimal? Amount { get; }

        /// <summary>
        /// Метаданные
        /// </summary>
        string Metadata { get; }
    }
}
