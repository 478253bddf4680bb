using System;
using Syletro.Pellelix.Core;

namespace Syletro.Pellelix.Api
{
  /// <summary>
  /// Запись журнала кредитных операций.
  /// </summary>
  public class CreditTransaction : ICreditTransaction, IBaseCreditTransaction
  {
    /// <summary>
    /// Направление кредитования (ФЛ, ЮЛ).
    /// <see cref = "Syletro.Pellelix.Api.Directories.Segments" />
    /// </summary>
    public string Segment { get; set; }

    /// <summary>
    /// Наименование клиента.
    /// </summary>
    public string ClientName { get; set; }

    /// <summary>
    /// BPM идентификатор клиента.
    /// </summary>
    public string ClientId { get; set; }

    /// <summary>
    /// ИНН клиента.
    /// </summary>
    public string Inn { get; set; }

    /// <summary>
    /// КПП клиента.
    /// </summary>
    public string Kpp { get; set; }

    /// <summary>
    /// Порядковый № поручения на перераспределение между организациями средств в рамках Кредитного договора (заявки на получение кредита)
    /// </summary>
    public string Number { get; set; }

    /// <summary>
    /// (<see cref="CreditTransactionStatusType"/>) Текущий статус операции ссудного счета.
    /// </summary>
    public CreditTransactionStatusType Status { get; set; }

    /// <summary>
    /// Дата поручения на перераспределение между организациями средств в рамках Кредитного договора (заявки на получение кредита)
    /// </summary>
    public DateTime Date { get; set; }

    /// <summary>
    /// Сумма поручения на перераспределение между организациями средств в рамках Кредитного договора (заявки на получение кредита)
    /// </summary>
    public decimal? Amount { get; set; }

    /// <summary>
    /// Дополнительные данные по запросу операций с движением на ссудном счете в формате JSON.
    /// </summary>
    public string Metadata { get; set; }
  }
}
