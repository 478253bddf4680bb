namespace Syletro.Pellelix.Core
{
    /// <summary>
    /// Параметр
    /// </summary>
    public interface IKeyValue<TKey, TValue>
    {
        /// <summary>
        /// Ключ
        /// </summary>
        TKey Key { get; set; }

        /// <summary>
        /// Значение
        /// </summary>
        TValue Value { get; set; }
    }
}
