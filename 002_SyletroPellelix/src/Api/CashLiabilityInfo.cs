using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using Syletro.Pellelix.Core;

namespace Syletro.Pellelix.Api
{
  /// <summary>
  /// Обязательство в наличной форме.
  /// </summary>
  [ComVisible(true), Guid("F3EA4FD3-C641-45BB-97E4-41EAA0C8A978"), DataContract]
  public class CashLiabilityInfo
  {
    /// <summary>
    /// Номер строки таблицы документа, содержащей сведения о передаваемых торгующему объекту денежных средствах.
    /// </summary>
    [DataMember]
    public int SellerInfoNumber { get; set; }

    /// <summary>
    /// Код идентификатора выдачи денежных средств.
    /// </summary>
    [DataMember]
    public string IssueCode { get; set; }

    /// <summary>
    /// Вид обязательства в наличной форме.
    /// </summary>
    [DataMember]
    public LiabilityCashType CashType { get; set; }

    /// <summary>
    /// Код бюджетной классификации выдаваемых Покупателем денежных средств.
    /// </summary>
    [DataMember]
    public string BuyerBudgetCode { get; set; }

    /// <summary>
    /// Код выплаты выдаваемых Покупателем денежных средств.
    /// </summary>
    [DataMember]
    public string BuyerPurposeCode { get; set; }

    /// <summary>
    /// Сумма авансовых платежей.
    /// </summary>
    [DataMember]
    public decimal? AdvancePaymentSum { get; set; }
  }
}
