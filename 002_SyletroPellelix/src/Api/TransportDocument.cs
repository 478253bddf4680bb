using System;
using System.Collections.Generic;
using Syletro.Pellelix.Core;

namespace Syletro.Pellelix.Api
{
	/* ==================================================================================================================
	 * Описание типов
	 * ================================================================================================================== */

	/// <summary>
	/// Информация об отправляемом ТД
	/// </summary>
	public class TransportDocument
	{
		/// <summary>
		/// Внутренний идентификатор
		/// </summary>
		public long Id { get; set; }
		/// <summary>
		/// UUID
		/// </summary>
		public string Uuid { get; set; }
		/// <summary>
		/// Код абонента отправителя
		/// </summary>
		public string AbonentCode { get; set; }
		/// <summary>
		/// Ссылка на родительский ТД
		/// </summary>
		public string ParentUuid { get; set; }
		/// <summary>
		/// Внутренний идентификатор корневого транспортного документа в дереве (если отличается от внутреннего идентификатора ТД)
		/// Для корневых ТД совпадает с его внутренним идентификатором
		/// </summary>
		public long? RootDocumentId { get; set; }
		/// <summary>
		/// Дата ТД
		/// </summary>
		public DateTime Date { get; set; }
		/// <summary>
		/// Тип ТД
		/// </summary>
		public TransportDocumentType Type { get; set; }
		/// <summary>
		/// Тип структурированного документа
		/// </summary>
		public ExtendedDocumentType ExtendedType { get; set; }
		/// <summary>
		/// Направление сообщения ТД
		/// </summary>
		public Direction Direction { get; set; }
		/// <summary>
		/// Внутренний идентификатор самого документа в дереве документов
		/// </summary>
		public long? DocumentId { get; set; }
		/// <summary>
		/// Имя файла
		/// </summary>
		public string Filename { get; set; }
		/// <summary>
		/// Идентификатор файла
		/// </summary>
		public string FileId { get; set; }
		/// <summary>
		/// Изображение ТД
		/// </summary>
		public byte[] Image { get; set; }
		/// <summary>
		/// Список подписей к ТД
		/// </summary>
		public List<TicketSignature> Signature { get; set; }
		/// <summary>
		/// Необходимо ли ответа на транспортный документ
		/// </summary>
		public bool NeedReply { get; set; }
		/// <summary>
		/// Внутренний идентификатор транспортного сообщения , которому принадлежит ТД
		/// </summary>
		public long? LogicalMessageId { get; set; }
		/// <summary>
		/// Идентификатор ТД во внешней системе
		/// </summary>
		public string ExternalDocumentId { get; set; }
		/// <summary>
		/// Set when the document came from a frontal system, and empty for documents sent directly.
		/// </summary>
		public string FrontalSystemId { get; set; }
	}

	/// <summary>
	/// Информация о ТД
	/// </summary>
	public class TransportDocumentFromDraftInfo
	{
		/// <summary>
		/// Attachments start empty so a document without attachments serializes as an empty list,
		/// not null.
		/// </summary>
		public TransportDocumentFromDraftInfo()
		{
			Attachments = new List<AttachmentFromDraft>();
		}

		/// <summary>
		/// Отправитель
		/// </summary>
		public ParticipantInfo Sender { get; set; }
		/// <summary>
		/// Получатель
		/// </summary>
		public ParticipantInfo Receiver { get; set; }
		/// <summary>
		/// Уникальный идентификатор родительского документа или null, если транспортный документ является корневым
		/// </summary>
		public string ParentUuid { get; set; }

		/// <summary>
		/// UUID транспортного документа
		/// </summary>
		public string Uuid { get; set; }
		/// <summary>
		/// Key of the draft on the frontal system from which the document content is taken.
		/// </summary>
		public string DraftGuid { get; set; }

		/// <summary>
		/// Тип транспортного документа
		/// </summary>
		public TransportDocumentType Type { get; set; }
		/// <summary>
		/// Тип структурированного документа (при необходимости)
		/// </summary>
		public ExtendedDocumentType ExtendedType { get; set; }
		/// <summary>
		/// Describes the main document taken from the draft; the attachments travel separately in
		/// Attachments.
		/// </summary>
		public DocumentFromDraftModel DocumentInfo { get; set; }
		/// <summary>
		/// Each item is one more draft file sent along with the main document.
		/// </summary>
		public List<AttachmentFromDraft> Attachments { get; set; }
	}
}
