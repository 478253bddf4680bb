namespace Syletro.Pellelix.Core
{
    /// <summary>
    /// Статус запроса о связи
    /// </summary>
    public enum RelationRequestStatus
    {
        /// <summary>
        /// Неопределено
        /// </summary>
        None,

        /// <summary>
        /// Отправлен
        /// </summary>
        Sender,

        /// <summary>
        /// Обработан
        /// </summary>
        Processed,
        
        /// <summary>
        /// Подтвержден
        /// </summary>
        Accepted,

        /// <summary>
        /// Отхлонен
        /// </summary>
        Rejected,

        /// <summary>
        /// Заблокирован
        /// </summary>
        Locked,

        /// <summary>
        /// Удален
        /// </summary>
        Deleted,
    }
}
