using System.Runtime.InteropServices;
using Syletro.Pellelix.Core;

namespace Syletro.Pellelix.Api {
	/// <summary>
	/// Поиск клиента/компании по ИНН КПП.
	/// </summary>
	[ComVisible( true ), Guid( "0AE9DC28-018A-4184-8899-440C5863F834" )]
	public class ClientDiscovery : IClientDiscovery {
		/// <summary>
		/// ИНН.
		/// </summary>
		public string Inn {
			// Plain auto-properties without defaults: Inn and Kpp stay null until set.
			get; set;
		}

		/// <summary>
		/// КПП.
		/// </summary>
		public string Kpp {
			get; set;
		}
	}
}
