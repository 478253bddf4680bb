using System;
using System.Runtime.InteropServices;

namespace Syletro.Pellelix.Api
{
  /// <summary>
  /// Валюта
  /// </summary>
  [Serializable, Guid("B0C9F1F7-F835-4A4C-8105-1CA5FA70CEC0")]
  [ComVisible(true)]
  public class Currency
  {
    /// <summary>
    /// Внутренний код
    /// </summary>
    public string Code { get; set; }

    /// <summary>
    /// Наименование
    /// </summary>
    public string Name { get; set; }

    /// <summary>
    /// Код по ISO
    /// </summary>
    public string IsoCode { get; set; }

    /// <summary>
    /// Комментарий
    /// </summary>
    public string Comment { get; set; }
  }
}
