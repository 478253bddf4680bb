using System.Runtime.InteropServices;

namespace Syletro.Pellelix.Api
{
  /// <summary>
  /// Код участника
  /// </summary>
  [ComVisible(true), Guid("0DDD54AD-4978-4398-84E3-7715B5C1D350")]
  public  class ClientEdiCode
  {
    /// <summary>
    /// Наименование оператора ЭДО
    /// </summary>
    public string OperatorName { get; set; }

    /// <summary>
    /// Признак, что документооборот с организацией осуществляется по эдо
    /// </summary>
    public bool IsCurrent { get; set; }

    /// <summary>
    /// Признак, что код активен (документооборот разрешен)
    /// </summary>
    public bool IsActive { get; set; }

    /// <summary>
    /// Признак кода по умолчанию
    /// </summary>
    public bool IsDefault { get; set; }

    /// <summary>
    /// Идентификатор оператора ЭДО
    /// </summary>
    public long OperatorId { get; set; }

    /// <summary>
    /// Код участника ЭДО
    /// </summary>
    public string Code { get; set; }

    /// <summary>
    /// Доп. идентификатор оператора ЭДО
    /// </summary>
    public string OperatorCode { get; set; }

    /// <summary>
    /// Признак хаба 1С
    /// </summary>
    public bool? IsOneCHub { get; set; }
  }
}
