namespace Syletro.Pellelix.Core
{
    /// <summary>
    /// Идентификация числа МЧД при подписании с подписантом в лице представителя
    /// </summary>
    public interface ISignatureMchdIdentify
    {
        /// <summary>
        /// Идентификатор числа МЧД
        /// </summary>
        string MchdUuid { get; set; }

        /// <summary>
        /// Имя оригинала файла числа МЧД
        /// </summary>
        string MchdFileName { get; set; }

        /// <summary>
        /// Оригинал файла числа МЧД.
        /// </summary>
        byte[] MchdFile { get; set; }

        /// <summary>
        /// Подпись файла МЧД.
        /// </summary>
        byte[] MchdSignature { get; set; }

        /// <summary>
        /// Тип доступа к числу МЧД ('Виза' или 'Просмотр')
        /// </summary>
        string MchdAccessMode { get; set; }

        /// <summary>
        /// ИНН представителя по числу МЧД
        /// </summary>
        string MchdInn { get; set; }
    }
}
