using System;
using System.Runtime.InteropServices;

namespace Syletro.Pellelix.Api
{
  /// <summary>
  /// Учётная запись НЭО
  /// </summary>
  [Serializable, ComVisible(true), Guid("D209888E-A1FA-4130-8847-F7E29397DFF4")]
  public class Credentials
  {
    /// <summary>
    /// Логин
    /// </summary>
    public string Username { get; set; }

    /// <summary>
    /// Пароль
    /// </summary>
    public string Password { get; set; }

    /// <summary>
    /// Идентификатор
    /// </summary>
    public string Code { get; set; }

    /// <summary>
    /// ApiKey
    /// </summary>
    public string ApiKey { get; set; }
  }
}
