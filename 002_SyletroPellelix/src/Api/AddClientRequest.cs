/*
 * Request holding new client details and the client's EDI participant code.
 */
using System.Runtime.InteropServices;
using Syletro.Pellelix.Core;

namespace Syletro.Pellelix.Api {
	/// <summary>
	/// Новый клиент
	/// </summary>
	[ComVisible( true ), Guid( "1ECBF82A-0582-4F91-B0A8-705FD15F2FD2" )]
	public class AddClientRequest {
		/// <summary>
		/// Клиент/филиал
		/// </summary>
		public ClientDetailsModel Client { get; set; }

		/// <summary>
		/// Defaults to an empty code object, so it is non-null unless a caller reassigns it.
		/// </summary>
		public ClientEdiCode EdiCode { get; set; } = new ClientEdiCode();
	}
}
