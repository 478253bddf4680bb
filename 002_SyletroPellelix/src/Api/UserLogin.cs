using Syletro.Pellelix.Core;
using Sphere.Shared.Core;
using System;
using System.Security.Cryptography;
using System.Runtime.InteropServices;

namespace Syletro.Pellelix.Api
{
	/// <summary>
	/// Информация о пользователе
	/// </summary>
	[ComVisible(true)]
	[Guid("112B1EB8-9B71-4E15-B0FF-1B98A83A0BDD")]
	public class UserLogin
	{
		/// <summary>
		/// Идентификатор
		/// </summary>
		public long Id { get; set; }
		/// <summary>
		/// Логин
		/// </summary>
		public string Login { get; set; }
		/// <summary>
		/// Идентификатор клиента-организации
		/// </summary>
		public long ClientId { get; set; }
		/// <summary>
		/// Краткое наименование клиента-организации
		/// </summary>
		public string Company { get; set; }
		/// <summary>
		/// ФИО
		/// </summary>
		public string UserName { get; set; }
	}
}
