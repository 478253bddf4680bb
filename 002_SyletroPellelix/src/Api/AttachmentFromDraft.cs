namespace Syletro.Pellelix.Api
{
  /// <summary>
  /// Вложение из черновика документа.
  /// </summary>
  public class AttachmentFromDraft
  {
    /// <summary>
    /// UUID вложения
    /// </summary>
    public string Uuid { get; set; }

    /// <summary>
    /// Идентификатор черновика.
    /// </summary>
    public string DraftGuid { get; set; }
  }
}
