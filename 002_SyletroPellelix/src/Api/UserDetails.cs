using System;
using System.Collections.Generic;
using Syletro.Pellelix.Core;
using Sphere.Shared.Core;
using Newtonsoft.Json;
using System.Runtime.Serialization;
using System.Runtime.InteropServices;

namespace Syletro.Pellelix.Api
{
	/// <summary>
	/// Информация о пользователе
	/// </summary>
	[Serializable]
	[DataContract]
	[ComVisible(true)]
	[Guid("921286B3-1BBE-473B-9BDC-EAFC7D2700DC")]
	public class UserDetails : User
	{
		/// <summary>
		/// Номер телефона
		/// </summary>
		[DataMember]
		public string PhoneNumber { get; set; }

		/// <summary>
		/// Дополнительные контакты
		/// </summary>
		[DataMember]
		public string Contacts { get; set; }
		/// <summary>
		/// Почта
		/// </summary>
		[DataMember]
		public string Email { get; set; }

		/// <summary>
		/// Список ролей
		/// </summary>
		[DataMember]
		public List<Role> Roles { get; set; }
		/// <summary>
		/// Список групп
		/// </summary>
		[DataMember]
		public List<Role> Groups { get; set; }

		/// <summary>
		/// Информация о клиенте
		/// </summary>
		[JsonProperty]
		public List<ClientShortInfo> ClientInfo { get; set; }
		/// <summary>
		/// Признак активности учетной записи
		/// </summary>
		[DataMember]
		public bool IsActive { get; set; }
		/// <summary>
		/// Display name of Directory, sent next to the enum value.
		/// </summary>
		[DataMember]
		public string DirectoryName { get; set; }

		/// <summary>
		/// Источник создания учетной записи
		/// </summary>
		[DataMember]
		public UserDirectory Directory { get; set; }

		/// <summary>
		/// Признак, что пользователь - пользователь СББОЛ (не есть синхронизированный из LDAP)
		/// </summary>
		[DataMember]
		public bool IsSbbol { get; set; }

		/// <summary>
		/// Доступность
		/// </summary>
		[JsonProperty]
		public AccessType BranchDocflowAccessable { get; set; }
	}
}
