using System;
using System.Collections.Generic;
using Sphere.Shared.Core;
using System.Runtime.Serialization;

namespace Syletro.Pellelix.Api
{
	/// <summary>
	/// Фильтрация для роли/группы
	/// </summary>
	[Serializable]
	[DataContract]
	public class RoleFilter
	{
		/// <summary>
		/// Идентификатор пользователя
		/// </summary>
		[DataMember]
		public long? UserId { get; set; }
		/// <summary>
		/// Список привилегий по которым необходимо фильтровать
		/// </summary>
		[DataMember]
		public List<string> Privileges { get; set; }
	}
}
