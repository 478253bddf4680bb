using System.Runtime.InteropServices;

namespace Syletro.Pellelix.Api
{
    /// <summary>
    /// Input for an external service call; ClientId ties it to a client organisation.
    /// </summary>
    [Guid("FE38C793-4A92-4AB4-8B81-248D86F55FA1")]
    [ComVisible(true)]
    public class ExternalServiceData
    {
        /// <version>120.131.819</version>
        /// <summary>
        /// Наименование сервиса (для отображения пользователю)
        /// </summary>
        public string ServiceName { get; set; }

        /// <version>120.131.819</version>
        /// <summary>
        /// Код сервиса
        /// </summary>
        public string ServiceCode { get; set; }

        /// <version>120.131.819</version>
        /// <summary>
        /// Дополнительная информация
        /// </summary>
        public string Data { get; set; }

        /// <version>120.131.819</version>
        /// <summary>
        /// Идентификатор организации-клиента
        /// </summary>
        public long ClientId { get; set; }
    }
}
