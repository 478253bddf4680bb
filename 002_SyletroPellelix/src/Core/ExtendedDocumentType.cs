using System;
using System.Runtime.InteropServices;

namespace Syletro.Pellelix.Core
{
    /// <summary>
    /// Расширенный тип документа
    /// </summary>
    [Guid("7CB23F46-EA67-48B7-9D7B-BEF2E1CCABF0"), ComVisible(true)]
    public enum ExtendedDocumentType
    {
        /// <summary>
        /// Values are explicit and the enum is COM-visible, so the numbers are part of its
        /// contract. Add members with new numbers and never renumber. Undefined is 0, the value of
        /// an unset field.
        /// </summary>
        Undefined = 0,

        #region Основные ЭД

        Document = 1,

        ReceiveConfirmation = 2,

        SendConfirmation = 3,

        ReceiveNotificationOfReceiveConfirmation = 4,

        ReceiveNotificationOfDocument = 5,

        SendConfirmationOfReceiveNotificationOfDocument = 6,

        ReceiveNotificationOfSendConfirmation = 7,

        ReceiveNotificationOfSendConfirmationOfReceiveNotificationOfDocument = 8,

        #endregion

        #region Уточнения

        /// <summary>
        /// The clarification members continue the count at 9, with no gap after the basic
        /// documents.
        /// </summary>
        ClarificationNotice = 9,

        ReceiveNotificationOfClarificationNotice = 10,

        AcceptDocument = 11,

        RejectSignature = 12,

        AvoidanceRequest = 13,

        AvoidanceRequestClarificationNotice = 14,

        AvoidanceRequestAcceptSignature = 15,

        SpecifyingDocument = 16,

        ReceiveConfirmationOfReceiveNotificationOfDocument = 17,

        ReceiveConfirmationOfClarificationNotice = 18,

        SendConfirmationOfClarificationNotice = 19,

        SendConfirmationOfClarificationNoticeForOperator = 20,

        SendConfirmationForOperator = 21,

        SendConfirmationOfReceiveNotificationOfDocumentForOperator = 22,

        /// <summary>
        /// Локальный тип документа для ручного формирования запроса на отзыв ЭД в BLR
        /// </summary>
        BlrAvoidanceRequest = 23,

        /// <summary>
        /// Локальный тип документа для ручного формирования запроса на подтверждение на отзыв ЭД в BLR
        /// </summary>
        BlrAvoidanceConfirmation = 24,

        /// <summary>
        /// Подтверждение отправки разрешения на получение ЭД (для MessageExchange)
        /// </summary>
        SendConfirmationOfAcceptDocument = 25,
        
        /// <summary>
        /// Подтверждение доставки разрешения на получение ЭД (для MessageExchange)
        /// </summary>
        ReceiveConfirmationOfAcceptDocument = 26,
        
        /// <summary>
        /// Извещение о факте получения извещения о получении разрешения на получение ЭД (для MessageExchange)
        /// </summary>
        ReceiveNotificationOfSendConfirmationOfAcceptDocument = 27,
        
        /// <summary>
        /// Подтверждение подписи для отправки разрешения на получение ЭД (для MessageExchange)
        /// </summary>
        SendConfirmationOfAcceptDocumentForOperator = 28,
        
        /// <summary>
        /// Уведомление о том, что отправитель разрешения на получение ЭД получил ЭД
        /// </summary>
        ReceiveNotificationOfAcceptDocument = 29,
        
        /// <summary>
        /// Извещение о доставке извещения о доставке уточняющего документа
        /// </summary>
        ReceiveConfirmationOfSpecifyingDocument = 30,
        
        /// <summary>
        /// Подтверждение отправки извещения о доставке уточняющего документа
        /// </summary>
        SendConfirmationOfSpecifyingDocument = 31,
        
        /// <summary>
        /// Извещение о подтверждении подписи для отказа от отправки подтверждения на доставку уточняющего документа
        /// </summary>
        SendConfirmationOfSpecifyingDocumentForOperator = 32,
        
        /// <summary>
        /// Уведомление об актуализации статуса документа
        /// </summary>
        ReceiveNotificationOfSpecifyingDocument = 33,
        
        /// <summary>
        /// SenderDocument jumps to 101, leaving 34 to 100 unused. Although it sits in the first
        /// region, it opens the 101–107 series that the roaming members continue.
        /// </summary>
        SenderDocument = 101,

        #endregion

        #region Роуминг

        TransporterDocument = 102,

        ReceiverDocument = 103,

        UnloadTransporterDocument = 104,

        RedirectTransporterDocument = 105,

        RelayDocument = 106,

        OperatorDocument = 107,

        #endregion

        /// <summary>
        /// InvoiceRARs takes 108, after the roaming block, but sits outside any region.
        /// </summary>
        InvoiceRARs = 108,
    }
}
