using System;
using Sphere.Shared.Core;
using System.Runtime.Serialization;

namespace Syletro.Pellelix.Api
{
	/// <summary>
	/// Параметры фильтрации для выборки пользователей администратором
	/// </summary>
	[Serializable]
	[DataContract]
	public class UserAdminFilter
	{
		/// <summary>
		/// Идентификатор клиента
		/// </summary>
		[DataMember]
		public long? ClientId { get; set; }
		/// <summary>
		/// Фамилия
		/// </summary>
		[DataMember]
		public string LastName { get; set; }
		/// <summary>
		/// Имя
		/// </summary>
		[DataMember]
		public string FirstName { get; set; }
		/// <summary>
		/// E-mail
		/// </summary>
		[DataMember]
		public string Email { get; set; }
		/// <summary>
		/// Логин
		/// </summary>
		[DataMember]
		public string Login { get; set; }
		/// <summary>
		/// Дата начала действия доступа к учетной записи
		/// </summary>
		[DataMember]
		public DateTime? DateStart { get; set; }
		/// <summary>
		/// Дата окончания действия доступа к учетной записи
		/// </summary>
		[DataMember]
		public DateTime? DateEnd { get; set; }
		/// <summary>
		/// Канал создания/синхронизации учетной записи
		/// </summary>
		[DataMember]
		public UserDirectory? SubId { get; set; }
		/// <summary>
		/// Наличие сертификата
		/// </summary>
		[DataMember]
		public bool? IsExistsCertificate { get; set; }
		/// <summary>
		/// Имя группы
		/// </summary>
		[DataMember]
		public string GroupName { get; set; }
		/// <summary>
		/// Активна ли учетная запись
		/// </summary>
		[DataMember]
		public bool? IsActive { get; set; }

	}
}
