namespace Syletro.Pellelix.Core
{
    /// <summary>
    /// Документ (история)
    /// </summary>
    public interface IDocumentHistory: IStatusHistory
    {
        /// <summary>
        /// Участник
        /// </summary>
        Participant Participant { get; }

        /// <summary>
        /// Идентификатор компании
        /// </summary>
        long? CompanyId { get; }

        /// <summary>
        /// Наименоване компании
        /// </summary>
        string CompanyName { get; }

        /// <summary>
        /// Наименоване персоны
        /// </summary>
        string PersonName { get; }

        /// <summary>
        /// Статус
        /// </summary>
        DocumentStatus Status { get; }

        /// <summary>
        /// Идентификатор пользователя
        /// </summary>
        long UserId { get; }

        /// <summary>
        /// Идентификатор пользователя (дублирует UserId, нужен для кэширования статусов в РЦ)
        /// </summary>
        string UserUid { get; }

        /// <summary>
        /// Free-form user text with no format imposed here. As a string it may be null, unlike
        /// UserId, which is a long.
        /// </summary>
        string UserTitle { get; }
    }
}
