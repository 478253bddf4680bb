using System;
using System.Collections.Generic;
using Sphere.Shared.Core;
using System.Runtime.Serialization;

namespace Syletro.Pellelix.Api
{
	/// <summary>
	/// Параметры фильтрации для выборки пользователей администратором
	/// </summary>
	[Serializable]
	[DataContract]
	public class UserFilterForCsi
	{
		/// <summary>
		/// Количество пропускаемых записей
		/// </summary>
		[DataMember]
		public long? Skip { get; set; }
		/// <summary>
		/// Количество возвращаемых записей
		/// </summary>
		[DataMember]
		public long? Take { get; set; }
		/// <summary>
		/// Список параметров фильтрации
		/// </summary>
		[DataMember]
		public List<UserFilterParamsForCsi> Params { get; set; }
		/// <summary>
		/// Наличие сертификата
		/// </summary>
		[DataMember]
		public bool? IsExistsCertificate { get; set; }
	}

	/// <summary>
	/// Параметры фильтрации для выборки пользователей администратором
	/// </summary>
	[Serializable]
	[DataContract]
	public class UserFilterParamsForCsi
	{
		/// <summary>
		/// Идентификатор клиента
		/// </summary>
		[DataMember]
		public long? ClientId { get; set; }
		/// <summary>
		/// Логин
		/// </summary>
		[DataMember]
		public string Login { get; set; }
		/// <summary>
		/// Имя группы
		/// </summary>
		[DataMember]
		public string GroupName { get; set; }
	}
}
