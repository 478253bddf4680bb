/*
 * Carries one document as the API returns it: card attributes, sender and receiver as id, name,
 * INN and KPP, status, sums, dates, the file content and its signatures. It is exposed to COM
 * under a fixed GUID and holds no logic.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Syletro.Pellelix.Core;

namespace Syletro.Pellelix.Api
{
    /// <summary>
    /// Документ: карточка с атрибутами, содержимое и сведения о подписании
    /// </summary>
    [ComVisible(true)]
    [Guid("20D79016-1B9D-4096-A283-DDFE00446F39")]
    public class Document
    {
        public long Id { get; set; }

        public string Number { get; set; }

        public DateTime Date { get; set; }

        public int TypeId { get; set; }

        public string TypeName { get; set; }

        public string DocumentTypeCode { get; set; }

        public long SenderId { get; set; }

        public string SenderName { get; set; }

        public string SenderInn { get; set; }

        public string SenderKpp { get; set; }

        public long ReceiverId { get; set; }

        public string ReceiverName { get; set; }

        public string ReceiverInn { get; set; }

        public string ReceiverKpp { get; set; }

        public DocumentStatus Status { get; set; }

        public string StatusName { get; set; }

        /// <summary>
        /// The three sums are nullable, so a document without amounts keeps null here rather than
        /// zero.
        /// </summary>
        public decimal? NetSum { get; set; }

        public decimal? VatSum { get; set; }

        public decimal? TotalSum { get; set; }

        public string Comment { get; set; }

        public DateTime Created { get; set; }

        /// <summary>
        /// SendDate and ReceiveDate may stay null, while Created is a plain DateTime and reads
        /// DateTime.MinValue if never set.
        /// </summary>
        public DateTime? SendDate { get; set; }

        public DateTime? ReceiveDate { get; set; }

        public bool RequestSign { get; set; }

        public bool IsDocflowCompleted { get; set; }

        public string Filename { get; set; }

        public FileContent Content { get; set; }

        /// <summary>
        /// Подписи документа
        /// </summary>
        public List<DocumentSign> Signatures { get; set; }
    }
}
