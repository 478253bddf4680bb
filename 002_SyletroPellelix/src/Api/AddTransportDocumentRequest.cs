using System;
using Syletro.Pellelix.Core;

namespace Syletro.Pellelix.Api
{
	/// <summary>
	/// Запрос на отправку ТД
	/// </summary>
	public class AddTransportDocumentRequest
	{
		/// <summary>
		/// Отправитель
		/// </summary>
		public ParticipantInfo Sender { get; set; }
		/// <summary>
		/// Получатели
		/// </summary>
		public ParticipantInfo[] Receivers { get; set; }
		/// <summary>
		/// Уникальный идентификатор родительского документа или null, если транспортный документ является корневым
		/// </summary>
		public string ParentUuid { get; set; }
		/// <summary>
		/// UUID транспортного документа
		/// </summary>
		public string Uuid { get; set; }

		/// <summary>
		/// Документ
		/// </summary>
		public FileContent Document { get; set; }
		/// <summary>
		/// Signatures over the document, sent alongside it in the same request.
		/// </summary>
		public Signature[] Signatures { get; set; }

		/// <summary>
		/// Тип транспортного документа
		/// </summary>
		public TransportDocumentType Type { get; set; }
		/// <summary>
		/// Тип структурированного документа (при необходимости)
		/// </summary>
		public ExtendedDocumentType ExtendedType { get; set; }
	}
}
