namespace Syletro.Pellelix.Core
{
    /// <summary>
    /// Клиент (поиск)
    /// </summary>
    public interface IClientDiscovery
    {
        /// <summary>
        /// ИНН
        /// </summary>
        string Inn { get; }

        /// <summary>
        /// КПП
        /// </summary>
        string Kpp { get; }
    }
}
