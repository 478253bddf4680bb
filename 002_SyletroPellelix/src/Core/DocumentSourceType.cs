namespace Syletro.Pellelix.Core
{
    /// <summary>
    /// Источник создания/получения документа
    /// </summary>
    public enum DocumentSourceType
    {
        /// <summary>
        /// Веб-сервис
        /// </summary>
        WebApi,

        /// <summary>
        /// Веб-интерфейс (Web UI)
        /// </summary>
        WebUi,

        /// <summary>
        /// Шина передачи данных
        /// </summary>
        ServiceBus,
    }
}
