using System.Collections.Generic;
using Sphere.Shared.Core;

namespace Syletro.Pellelix.Api
{
	/// <summary>
	/// Роль/группа с привилегиями
	/// </summary>
	public class RoleWithPrivilege
	{
		/// <summary>
		/// Идентификатор
		/// </summary>
		public long Id { get; set; }
		/// <summary>
		/// Краткое наименование/код
		/// </summary>
		public string Name { get; set; }
		/// <summary>
		/// Описание/полное наименование
		/// </summary>
		public string Description { get; set; }

		/// <summary>
		/// Возможность редакитрования
		/// </summary>
		public bool IsEditable { get; set; }

		/// <summary>
		/// Признак наличия привилегии на предоставление привилегии
		/// </summary>
		public bool IsHavePrivilegeForGrant { get; set; }

		/// <summary>
		/// Перечень привилегий
		/// </summary>
		public List<Privilege> Privileges { get; set; }
	}
}
