using System.Runtime.InteropServices;
using Syletro.Pellelix.Core;
using Sphere.Shared.Core;

namespace Syletro.Pellelix.Api {
	/// <summary>
	/// Обновленное представление абонента
	/// </summary>
	[Guid( "0AA607F8-A27F-4F23-923E-B2766686D752" ), ComVisible( true )]
	public class AbonentName : IAbonentName, IAbonent {
		/// <summary>
		/// Id
		/// </summary>
		public long Id { get; set; }
		/// <summary>
		/// Наименование
		/// </summary>
		public string Name { get; set; }
		/// <summary>
		/// ОГРН
		/// </summary>
		public string Code { get; set; }
		/// <summary>
		/// ИНН
		/// </summary>
		public string Inn { get; set; }
		/// <summary>
		/// КПП
		/// </summary>
		public string Kpp { get; set; }
	}
}
