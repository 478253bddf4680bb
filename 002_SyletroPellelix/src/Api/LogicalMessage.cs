namespace Syletro.Pellelix.Api
{
    /// <version>100.131.1</version>
    /// <summary>
    /// Сведения о состоянии логического сообщения
    /// </summary>
    public class LogicalMessage
    {
        /// <summary>
        /// Техническое уведомление
        /// </summary>
        public string TechnologicalTicketId { get; set; }
        /// <summary>
        /// Идентификатор логического сообщения во внешней ИС
        /// </summary>
        public string LogicalMessageIdExternal { get; set; }
        /// <summary>
        /// Идентификатор входящего логического сообщения в ЭДО
        /// </summary>
        public string LogicalMessageIdInternal { get; set; }
        /// <summary>
        /// Уникальный идентификатор файла в ЭДО
        /// </summary>
        public string FileId { get; set; }
        /// <summary>
        /// Идентификатор входящего документа в ЭДО
        /// </summary>
        public string DocumentId { get; set; }
    }
}
