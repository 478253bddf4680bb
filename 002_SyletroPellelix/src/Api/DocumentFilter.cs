using Syletro.Pellelix.Core;
using System;
using System.Collections.Generic;
using JetBrains.Annotations;
using System.Runtime.InteropServices;

namespace Syletro.Pellelix.Api
{
    /// <summary>
    /// Filter for document lists; paging comes from Pageable, so Skip and Take travel with every
    /// filter. Exposed to COM under a fixed GUID, so renaming or reordering public members changes
    /// what COM clients see.
    /// </summary>
    [Serializable]
    [Guid("E076AAD7-E270-48D2-9375-9D1CC31752EE")]
    [ComVisible(true)]
    public class DocumentFilter : Pageable
    {
        /// <version>121.2.0</version>
        /// <summary>
        /// Фильтр "Только мои документы"
        /// </summary>
        public bool? IsMine { get; set; }
        /// <version>70.2.0</version>
        /// <summary>
        /// Пользователи-авторы документа
        /// </summary>
        public int[] UserId { get; set; }
        /// <version>71.2.0</version>
        /// <summary>
        /// Группы пользователей-авторов документа
        /// </summary>
        public int[] GroupId { get; set; }
        /// <version>105.2.0</version>
        /// <summary>
        /// Папка, в которой находится документ
        /// </summary>
        public DocumentFolder Folder { get; set; }
        /// <summary>
        /// Every nullable criterion means "do not filter on this" when left null.
        /// </summary>
        public long? ClientId { get; set; }
        public long? ParticipantId { get; set; }
        public int? DocumentTypeId { get; set; }
        public string DocumentNumber { get; set; }
        public int? StatusId { get; set; }
        /// <summary>
        /// From/To, CreatedFrom/CreatedTo and the other From/To pairs are separate bounds; either
        /// one may be set alone.
        /// </summary>
        public DateTime? From { get; set; }
        public DateTime? To { get; set; }
        public DateTime? CreatedFrom { get; set; }
        public DateTime? CreatedTo { get; set; }
        public string ContractNumber { get; set; }
        public DateTime? ContractDateFrom { get; set; }
        public DateTime? ContractDateTo { get; set; }
        public DateTime? SendDateFrom { get; set; }
        public DateTime? SendDateTo { get; set; }
        public DateTime? ReceiveDateFrom { get; set; }
        public DateTime? ReceiveDateTo { get; set; }
        public bool? IsDocflowCompleted { get; set; }
        /// <summary>
        /// Фильтр по направлению документа
        /// </summary>
        public Participant? Direction { get; set; }
        /// <summary>
        /// AmountType selects which sum SumFrom and SumTo are compared against; both bounds are
        /// nullable and independent.
        /// </summary>
        public AmountType? AmountType { get; set; }
        public decimal? SumFrom { get; set; }
        public decimal? SumTo { get; set; }
        public DirectDebitPaymentStatus? PaymentStatus { get; set; }
        /// <version>121.2.0</version>
        /// <summary>
        /// Флаг для учета режима выгрзуки
        /// </summary>
        public bool IncludeExportMode { get; set; }
        /// <version>121.7.0</version>
        /// <summary>
        /// Наличие отказов от аннулирования
        /// null - не фильтруем по наличию отказов от аннулирования
        /// true - фильтруем по документам имеющим отказы от аннулирования
        /// false - фильтруем по документам не имеющим отказы от аннулирования
        /// </summary>
        public bool? AvailabilityAvoidanceRequestion { get; set; }
        /// <version>121.7.0</version>
        /// <summary>
        /// Наличие отклонений
        /// null - не фильтруем по наличию отклонений
        /// true - фильтруем по документам имеющим отклонения
        /// false - фильтруем по документам не имеющим отклонения
        /// </summary>
        public bool? AvailabilityRejectionAvoidance { get; set; }
        /// <version>131.2.0</version>
        /// <summary>
        /// Атрибуты документа
        /// </summary>
        public List<DocumentClassifier> Attributes { get; set; }
        /// <version>131.5.121</version>
        /// <summary>
        /// id Документов
        /// </summary>
        [CanBeNull]
        public ICollection<long> DocumentIds { get; set; }

        /// <summary>
        /// Removes every attribute whose Id equals the given one, so duplicates go together; none
        /// matching leaves the list unchanged. Attributes must be non-null, and so must the
        /// argument, or this throws.
        /// </summary>
        public void RemoveAttribute(IDocumentClassifier attribute)
        {
            Attributes.RemoveAll(a => a.Id == attribute.Id);
        }
    }

}
