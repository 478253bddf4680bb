using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace Syletro.Pellelix.Core
{
    /// <summary>
    /// Роуминговый статус документа
    /// </summary>
    [Guid("E5280384-0094-419B-AAFB-28A073ACAA55"), ComVisible(true)]
    public enum RoamingStatus
    {
        /// <summary>
        /// Нет
        /// </summary>
        [Description("Статус отсутствует")]
        None = 0,

        /// <summary>
        /// В процессе отправки
        /// </summary>
        [Description("В процессе отправки")]
        SendingInProgress = 1,

        /// <summary>
        /// Ошибка отправки
        /// </summary>
        [Description("Ошибка отправки")]
        ErrorOfSending = 2,

        /// <summary>
        /// Обрабатывается оператором получателя
        /// </summary>
        [Description("Обрабатывается оператором получателя")]
        InProcessingByReceiver = 3,

        /// <summary>
        /// Ошибка обработки получателем
        /// </summary>
        [Description("Ошибка обработки получателем")]
        ErrorOfReceiver = 4,

        /// <summary>
        /// Неизвестный родительский документ
        /// </summary>
        [Description("Неизвестный родительский документ")]
        UnknownParentDocument = 5,

        /// <summary>
        /// Доставлен
        /// </summary>
        [Description("Доставлен")]
        Delivered = 6
    }
}
