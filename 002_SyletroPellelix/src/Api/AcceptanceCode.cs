using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using Syletro.Pellelix.Core;

namespace Syletro.Pellelix.Api {
	/// <summary>
	/// Результат и коды завершения операции приемки документа
	/// </summary>
	[DataContract, Guid( "70A5DD80-7FED-4C4D-9468-05B06B662109" ), ComVisible( true )]
	public class AcceptanceCode {
		/// <summary>
		/// Код результата
		/// </summary>
		[DataMember]
		public AcceptanceResultCode ResultCode { get; set; }

		/// <summary>
		/// Наименование документа
		/// </summary>
		/// <remarks>Option</remarks>
		[DataMember]
		public string DocumentName { get; set; }

		/// <summary>
		/// Тип документа
		/// </summary>
		/// <remarks>Option</remarks>
		[DataMember]
		public AcceptanceDocumentType? DocumentTypeCode { get; set; }

		/// <summary>
		/// Номер УПД/СФ в системе Покупателя
		/// </summary>
		/// <remarks>Option</remarks>
		[DataMember]
		public string BuyerDocumentNumber { get; set; }

		/// <summary>
		/// Дата УПД/СФ в системе Покупателя
		/// </summary>
		/// <remarks>Option</remarks>
		[DataMember]
		public DateTime? DocumentDate { get; set; }

		/// <summary>
		/// Идентификатор файла, переданного для сохранения в хранилище Datafor.Exchange.RawRepository
		/// </summary>
		/// <remarks>Option</remarks>
		[DataMember]
		public string FileId { get; set; }
	}
}
