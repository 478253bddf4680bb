using System.Collections.Generic;

namespace Syletro.Pellelix.Api
{
	/// <summary>
	/// Запрос на отправку ТД с использованием драфтов (подписи и документы хранятся на фронтальной системе)
	/// </summary>
	public class AddTransportDocumentsFromFrontalSystemRequest
	{
		/// <summary>
		/// Both lists start empty so a request built in code can be filled with Add without a null
		/// check.
		/// </summary>
		public AddTransportDocumentsFromFrontalSystemRequest()
		{
			// A deserializer that finds no value for this field keeps the empty list set here.
			TransportDocuments = new List<TransportDocumentFromDraftInfo>();
			TransportDocumentSignatures = new List<TransportDocumentSignatureInfo>();
		}
		/// <summary>
		/// Identifies the frontal system that holds the drafts and signatures named by the items
		/// below.
		/// </summary>
		public string FrontalSystemId { get; set; }
		/// <summary>
		/// Each item points at a draft through its DraftGuid, not at file content.
		/// </summary>
		public List<TransportDocumentFromDraftInfo> TransportDocuments { get; set; }
		/// <summary>
		/// Matched to documents by TransportDocumentUuid, so one list serves all documents in the
		/// request.
		/// </summary>
		public List<TransportDocumentSignatureInfo> TransportDocumentSignatures { get; set; }
	}
}
