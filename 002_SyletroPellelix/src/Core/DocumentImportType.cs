namespace Syletro.Pellelix.Core
{
    /// <summary>
    /// Тип импорта/разбора документа
    /// </summary>
    public enum DocumentImportType
    {
        /// <summary>
        /// Неструктурированный документ (UNO)
        /// </summary>
        Unstructured,

        /// <summary>
        /// Структурированный документ (SED)
        /// </summary>
        Structured
    }
}
