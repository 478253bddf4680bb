namespace Syletro.Pellelix.Core
{
    /// <summary>
    /// Файл
    /// </summary>
    public interface IFile
    {
        /// <summary>
        /// Имя файла
        /// </summary>
        string Filename { get; set; }

        /// <summary>
        /// Тип контента
        /// </summary>
        string MimeType { get; set; }

        /// <summary>
        /// Контент
        /// </summary>
        byte[] Content { get; set; }
    }
}
