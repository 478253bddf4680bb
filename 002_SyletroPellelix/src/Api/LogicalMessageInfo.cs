using System;
using Syletro.Pellelix.Core;

namespace Syletro.Pellelix.Api
{
    /// <version>103.7.100</version>
    /// <summary>
    /// Результат получения состояния обработки  транспортного пакета и документа
    /// </summary>
    public class LogicalMessageInfo
    {
        #region Идентификаторы

        /// <summary>
        /// ИД Логического сообщения из базы данных
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// ИД Транспортного пакета
        /// </summary>
        public long? TransportPackageId { get; set; }

        /// <summary>
        /// Таймʜтамп
        /// </summary>
        public DateTime? Created { get; set; }

        /// <summary>
        /// Идентификатор внешней ИС
        /// </summary>
        public string Uuid { get; set; }

        #endregion

        #region Состояние чтения

        /// <summary>
        /// ИД Технологического уведомления
        /// </summary>
        public long? TechnologicalReceiptId { get; set; }

        /// <summary>
        /// Исходящий/Входящий
        /// </summary>
        public Direction Direction { get; set; }

        /// <summary>
        /// Код технологического уведомления
        /// </summary>
        public TechnologicalReceiptType? TechnologicalReceiptType { get; set; }

        /// <summary>
        /// Текст ошибки или предупреждения 
        /// </summary>
        public string ErrorMessage { get; set; }

        #endregion
    }
}
