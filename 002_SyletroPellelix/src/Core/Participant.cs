namespace Syletro.Pellelix.Core
{
    /// <summary>
    /// Участник
    /// </summary>
    public enum Participant
    {
        /// <summary>
        /// Неизвестно
        /// </summary>
        None,

        /// <summary>
        /// Отправитель
        /// </summary>
        Sender,

        /// <summary>
        /// Получатель
        /// </summary>
        Receiver,

        /// <summary>
        /// Роуминговый центр
        /// </summary>
        Operator
    }
}
