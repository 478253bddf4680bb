using System.Runtime.InteropServices;
using Syletro.Pellelix.Core;

namespace Syletro.Pellelix.Api {
	/// <summary>
	/// Заявка на получение участника ЭДО.
	/// </summary>
	[ComVisible( true ), Guid( "9CF22052-6F42-4172-919D-92833FD4E54F" )]
	public class ClientQuery : IClientQuery, IClientDiscovery {
		/// <summary>
		/// Идентификатор.
		/// </summary>
		public long? Id { get; set; }

		/// <summary>
		/// ИНН.
		/// </summary>
		public string Inn { get; set; }

		/// <summary>
		/// КПП.
		/// </summary>
		public string Kpp { get; set; }
	}
}
