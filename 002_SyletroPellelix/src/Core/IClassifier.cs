namespace Syletro.Pellelix.Core
{
    /// <summary>
    /// Классификатор
    /// </summary>
    public interface IClassifier
    {
        /// <summary>
        /// Идентификатор
        /// </summary>
        long Id { get; set; }

        /// <summary>
        /// Название
        /// </summary>
        string Name { get; }

        /// <summary>
        /// Комментарий
        /// </summary>
        string Comment { get; }

        /// <summary>
        /// Идентификатор клиента
        /// </summary>
        long ClientId { get; }
        
        /// <summary>
        /// Признак того, что наименование классификатора редактируется
        /// </summary>
        bool IsNameEditable { get; }
    }
}
