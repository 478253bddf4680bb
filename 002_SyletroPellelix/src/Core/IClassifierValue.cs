namespace Syletro.Pellelix.Core
{
    /// <summary>
    /// Значение классификатора
    /// </summary>
    public interface IClassifierValue
    {
        /// <summary>
        /// Идентификатор
        /// </summary>
        long Id { get; }

        /// <summary>
        /// Значение
        /// </summary>
        string Value { get; }
        
        /// <summary>
        /// Идентификатор классификатора
        /// </summary>
        long ClassifierId { get; }

        /// <summary>
        /// Признак активности
        /// </summary>
        bool IsActive { get; }
        
        /// <summary>
        /// Комментарий
        /// </summary>
        string Comments { get; }
    }
}
