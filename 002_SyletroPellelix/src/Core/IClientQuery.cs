namespace Syletro.Pellelix.Core
{
    /// <summary>
    /// Клиент (фильтрация)
    /// </summary>
    public interface IClientQuery : IClientDiscovery
    {
        /// <summary>
        /// Идентификатор
        /// </summary>
        long? Id { get; set; }
    }
}
