using System;
using System.Runtime.Serialization;
using System.Runtime.InteropServices;

namespace Syletro.Pellelix.Api
{
	/// <summary>
	/// Информация для акцепта/реджекта документа
	/// </summary>
	[DataContract]
	[ComVisible(true)]
	[Guid("7E7A1EFE-8FD6-43A8-B5E1-7DFC765A3B06")]
	public class UniversalDocumentAcceptInfo
	{
		/// <summary>
		/// Дата действия
		/// </summary>
		[DataMember]
		public DateTime? Date { get; set; }

		/// <summary>
		/// Текст примечания
		/// </summary>
		[DataMember]
		public string DealSummary { get; set; }

		/// <summary>
		/// Код примечания
		/// </summary>
		[DataMember]
		public AcceptanceCode AcceptanceCode { get; set; }

		/// <summary>
		/// Информация о заказчике
		/// </summary>
		[DataMember]
		public StateOrderInfo StateOrderInfo { get; set; }

		/// <summary>
		/// Информация о лицах, подписывающих документ
		/// </summary>
		[DataMember]
		public DocumentSignerInfo[] DocumentSigner { get; set; }
	}
}
