using System;

namespace Syletro.Pellelix.Api
{
	/// <summary>
	/// Carries identifiers for one transport document, its document, its file and its logical
	/// message.
	/// </summary>
	public class TransportPackageReplicateInfo
	{
		public long TransportDocumentId { get; set; }
		public long DocumentId { get; set; }
		public String Uuid { get; set; }
		public String FileId { get; set; }
		public String LogicalMessageUuid { get; set; }

	}
}
