using System;
using System.Runtime.InteropServices;

namespace Syletro.Pellelix.Api
{
  /// <summary>
  /// Дополнительный комментарий маршрута
  /// </summary>
  [ComVisible(true), Guid("3A5BEB3E-415E-4866-A613-ECE9DD3F4C1E")]
  public class AdditionalComment
  {
    /// <summary>
    /// Идентификатор документа
    /// </summary>
    public long DocumentId { get; set; }

    /// <summary>
    /// Идентификатор пользователя
    /// </summary>
    public long UserId { get; set; }

    /// <summary>
    /// Логин пользователя
    /// </summary>
    public string Login { get; set; }

    /// <summary>
    /// Полное имя пользователя
    /// </summary>
    public string FullName { get; set; }

    /// <summary>
    /// Дата создания
    /// </summary>
    public DateTime Created { get; set; }

    /// <summary>
    /// Комментарий
    /// </summary>
    public string Comment { get; set; }

    /// <summary>
    /// Признак видимости комментария для других участников документооборота
    /// </summary>
    public bool IsVisibleAllParticipants { get; set; }
  }
}
