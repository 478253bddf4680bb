namespace Syletro.Pellelix.Core
{
    /// <summary>
    /// Статус возможности отправки
    /// </summary>
    public enum RelationSendPossibilityStatus
    {
        /// <summary>
        /// Отказ
        /// </summary>
        Denied,

        /// <summary>
        /// Разрешение
        /// </summary>
        Accepted
    }
}
