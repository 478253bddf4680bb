namespace Syletro.Pellelix.Core
{
    /// <summary>
    /// Тип логического сообщения
    /// </summary>
    public enum LogicalMessageDescriptionType
    {
        /// <summary>
        /// Сообщение
        /// </summary>
        Message,

        /// <summary>
        /// Приглашение
        /// </summary>
        Invitation
    }
}
