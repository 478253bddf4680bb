using System;
using Sphere.Shared.Core;
using System.Runtime.InteropServices;

namespace Syletro.Pellelix.Api
{
	/// <summary>
	/// Роль/группа
	/// </summary>
	[ComVisible(true)]
	[Guid("B8EA2A2A-E1FC-43F2-938B-D251F838705E")]
	public class Role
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
	}
}
