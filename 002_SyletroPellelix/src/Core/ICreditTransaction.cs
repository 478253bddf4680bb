namespace Syletro.Pellelix.Core
{
    /// <summary>
    /// Кредитная сделка
    /// </summary>
    public interface ICreditTransaction : IBaseCreditTransaction
    {
        /// <summary>
        /// Сегмент
        /// </summary>
        string Segment { get; }

        /// <summary>
        /// Название клиента
        /// </summary>
        string ClientName { get; }

        /// <summary>
        /// ИД клиента
        /// </summary>
        string ClientId { get; }

        /// <summary>
        /// ИНН заказчика
        /// </summary>
        string Inn { get; }

        /// <summary>
        /// КПП заказчика
        /// </summary>
        string Kpp { get; }
    }
}
