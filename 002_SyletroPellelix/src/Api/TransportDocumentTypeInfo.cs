using Syletro.Pellelix.Core;

namespace Syletro.Pellelix.Api
{
	/// <summary>
	/// Информация о типе ТД
	/// </summary>
	public class TransportDocumentTypeInfo
	{
		/// <summary>
		/// Код вида ТД (для КЭДО)
		/// </summary>
		public string DocumentTypeCode { get; set; }
		/// <summary>
		/// Тип ТД
		/// </summary>
		public TransportDocumentType TransportDocumentType { get; set; }
		/// <summary>
		/// Тип структурированного документа
		/// </summary>
		public ExtendedDocumentType ExtendedDocumentType { get; set; }
	}

	/// <summary>
	/// All fields are plain strings, so the type is sent as text and is not bound to
	/// TransportDocumentType.
	/// </summary>
	public class TransportDocumentTypeInfoRequest
	{
		/// <summary>
		/// Raw type text from the caller, resolved into a TransportDocumentTypeInfo.
		/// </summary>
		public string Type { get; set; }
		public string FileName { get; set; }
		/// <summary>
		/// Lets the parent document inform the result, for example when a reply title is sent.
		/// </summary>
		public string ParentUuid { get; set; }
		public string ReceiverCode { get; set; }
	}
}
