using System.Runtime.InteropServices;

namespace Syletro.Pellelix.Api
{
  /// <summary>
  /// Сертификат
  /// </summary>
  [ComVisible(true), Guid("6956F67F-44AE-4245-B943-9372C7D52841")]
  public class Certificate
  {
    /// <summary>
    /// Id
    /// </summary>
    public long Id { get; set; }

    /// <summary>
    /// Субъект (строка DN)
    /// </summary>
    public string Subject { get; set; }

    /// <summary>
    /// Серийный номер
    /// </summary>
    public string SerialNumber { get; set; }

    /// <summary>
    /// Идентификатор сертификата используется для быстрого выбора по ключу (хэш)
    /// </summary>
    public string Thumbprint { get; set; }

    /// <summary>
    /// Действителен с
    /// </summary>
    public System.DateTime NotBefore { get; set; }

    /// <summary>
    /// Действителен по
    /// </summary>
    public System.DateTime NotAfter { get; set; }

    /// <summary>
    /// Действителен
    /// </summary>
    public bool IsActive { get; set; }

    /// <summary>
    /// Файл сертификата в формате CER без приватного ключа
    /// </summary>
    public byte[] Image { get; set; }
  }
}
