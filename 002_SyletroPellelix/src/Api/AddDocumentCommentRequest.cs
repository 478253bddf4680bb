using System.Runtime.InteropServices;
using Syletro.Pellelix.Core;

namespace Syletro.Pellelix.Api
{
  /// <summary>
  /// Запрос на добавление комментария к документу
  /// </summary>
  [ComVisible(true), Guid("A4497AB6-EFD8-4D99-BAB5-37125E4CFBC3")]
  public class AddDocumentCommentRequest
  {
    /// <summary>
    /// Текст комментария
    /// </summary>
    public string Comment { get; set; }

    /// <summary>
    /// Видимость комментария
    /// </summary>
    public DocumentCommentVisibility Visibility { get; set; }
  }
}
