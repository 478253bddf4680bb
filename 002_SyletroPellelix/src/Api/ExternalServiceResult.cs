using System.Runtime.InteropServices;
using Syletro.Pellelix.Core;

namespace Syletro.Pellelix.Api
{
    /// <version>120.131.819</version>
    /// <summary>
    /// Результат расчета сервиса
    /// </summary>
    [Guid("2D714F65-2D44-412F-8E9B-04042F93E0A5")]
    [ComVisible(true)]
    public class ExternalServiceResult
    {
        #region Контекст документа

        /// <version>120.131.819</version>
        /// <summary>
        /// Идентификатор документа
        /// </summary>
        public long DocumentId { get; set; }

        /// <version>120.131.819</version>
        /// <summary>
        /// Код сервиса
        /// </summary>
        public string ServiceCode { get; set; }

        /// <version>120.131.819</version>
        /// <summary>
        /// Версия шаблона системы
        /// </summary>
        public string TemplateVersion { get; set; }

        /// <version>120.131.819</version>
        /// <summary>
        /// Идентификатор организации-клиента
        /// </summary>
        public long ClientId { get; set; }

        #endregion

        #region Данные

        /// <version>120.131.819</version>
        /// <summary>
        /// Данные
        /// </summary>
        public string Data { get; set; }

        /// <version>120.131.819</version>
        /// <summary>
        /// Сообщение о невозможности выполнения подписания с использованием сервиса
        /// Если указано, данные не используются.
        /// </summary>
        public string SignBlockingMessage { get; set; }

        #endregion
    }
}
