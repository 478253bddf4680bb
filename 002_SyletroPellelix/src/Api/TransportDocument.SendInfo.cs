using System;
using Syletro.Pellelix.Core;

namespace Syletro.Pellelix.Api
{
	/// <summary>
	/// Информация о отправке ТД
	/// </summary>
	public class TransportDocumentSendInfo
	{
		/// <summary>
		/// Необходимо ли получателю проставить подпись
		/// </summary>
		public bool NeedReceiverSignature { get; set; }
		/// <summary>
		/// Идентификатор документа во внутренней системе
		/// </summary>
		public long? InternalDocumentId { get; set; }
		/// <summary>
		/// Номер документа
		/// </summary>
		public string DocumentNumber { get; set; }
		/// <summary>
		/// Дата документа
		/// </summary>
		public DateTime? DocumentDate { get; set; }
		/// <summary>
		/// Вся сумма сделки
		/// </summary>
		public decimal? TotalSum { get; set; }
		/// <summary>
		/// Сумма НДС
		/// </summary>
		public decimal? VatSum { get; set; }
		/// <summary>
		/// Ссылка на родительский документ
		/// </summary>
		public string ParentDocumentUuid { get; set; }
	}
}
