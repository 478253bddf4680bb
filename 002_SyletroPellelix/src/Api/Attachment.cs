namespace Syletro.Pellelix.Api
{
  /// <summary>
  /// Вложение.
  /// </summary>
  public class Attachment
  {
    /// <summary>
    /// Идентификатор вложения в БД.
    /// </summary>
    public long Id { get; set; }

    /// <summary>
    /// UUID
    /// </summary>
    public string Uuid { get; set; }

    /// <summary>
    /// Идентификатор документа.
    /// </summary>
    public long DocumentId { get; set; }

    /// <summary>
    /// Имя файла.
    /// </summary>
    public string Filename { get; set; }

    /// <summary>
    /// Тип содержимого.
    /// </summary>
    public string MimeType { get; set; }

    /// <summary>
    /// Содержимое.
    /// </summary>
    public byte[] Content { get; set; }
  }
}
