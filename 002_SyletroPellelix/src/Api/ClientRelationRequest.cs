using Syletro.Pellelix.Core;
using System;
using System.Runtime.InteropServices;

namespace Syletro.Pellelix.Api
{
    /// <summary>
    /// Приглашение для РЗ клиента
    /// </summary>
    /// <version>90.2.0</version>
    [ComVisible(true)]
    [Guid("467C3920-D850-4F65-88C4-DB950D573413")]
    public class ClientRelationRequest
    {
        /// <summary>
        /// ID Приглашения
        /// </summary>
        public long RelationId { get; set; }
        /// <summary>
        /// Код ДО отправителя
        /// </summary>
        public string EdiCodeSender { get; set; }
        /// <summary>
        /// Код ДО получателя
        /// </summary>
        public string EdiCodeReceiver { get; set; }
        /// <summary>
        /// Статус
        /// </summary>
        public RelationRequestStatus Status { get; set; }
        /// <summary>
        /// Отправитель
        /// </summary>
        public ClientOrganization Sender { get; set; }
        /// <summary>
        /// Получатель
        /// </summary>
        public ClientOrganization Reciever { get; set; }
        /// <summary>
        /// Дата последней отправки выстравления
        /// </summary>
        public DateTime? LastInvitationDate { get; set; }
        /// <summary>
        /// Дата последнего изменения
        /// </summary>
        public DateTime LastEditDate { get; set; }
        /// <summary>
        /// Последний изменивший
        /// </summary>
        public UserLogin LastUserNameEdited { get; set; }
    }
}
