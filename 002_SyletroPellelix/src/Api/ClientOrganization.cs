using Syletro.Pellelix.Core;
using System.Runtime.InteropServices;

namespace Syletro.Pellelix.Api
{
	/// <summary>
	/// Клиент-организация
	/// </summary>
	[ComVisible(true)]
	[Guid("D952F13A-73C2-44A1-8FF1-958E741E3E6B")]
	public class ClientOrganization
	{
		/// <summary>
		/// Идентификатор клиента
		/// </summary>
		public long? Id { get; set; }
		/// <summary>
		/// Наименование
		/// </summary>
		public string ShortName { get; set; }
		/// <summary>
		/// ОГРН/ОГРНИП
		/// </summary>
		public string Ogrn { get; set; }
		/// <summary>
		/// ИНН
		/// </summary>
		public string Inn { get; set; }
		/// <summary>
		/// КПП, null для клиента-индивидуального предпринимателя
		/// </summary>
		public string Kpp { get; set; }
	}
}
