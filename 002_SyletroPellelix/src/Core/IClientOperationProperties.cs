namespace Syletro.Pellelix.Core
{
    /// <summary> Операционные свойства клиента </summary>
    public interface IClientOperationProperties
    {
        /// <summary> Ограниченный доступ </summary>
        bool IsRestrictedAccess { get; set; }

        /// <summary> Прямой отзыв </summary>
        bool DirectRecall { get; set; }

        /// <summary> Автоматическая отправка сообщений </summary>
        bool? AutoSendMessage { get; set; }

        /// <summary> Доступ к архиву </summary>
        bool IsArchiveAccess { get; set; }

        /// <summary> Запрет записи </summary>
        bool BlockWriteAccess { get; set; }
    }
}
