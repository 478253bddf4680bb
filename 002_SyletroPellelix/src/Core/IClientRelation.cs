namespace Syletro.Pellelix.Core
{
    /// <summary>
    /// Связь клиентов
    /// </summary>
    public interface IClientRelation: IAbonentName
    {
        /// <summary>
        /// Идентификатор связи
        /// </summary>
        long? RelationId { get; set; }
        /// <summary>
        /// Статус связи
        /// </summary>
        RequestRelationStatus Status { get; set; }
    }
}
