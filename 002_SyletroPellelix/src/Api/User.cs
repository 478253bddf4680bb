using System;
using System.Runtime.Serialization;
using System.Runtime.InteropServices;

namespace Syletro.Pellelix.Api
{
	/// <summary>
	/// Базовая информация о пользователе
	/// </summary>
	[Serializable]
	[DataContract]
	[ComVisible(true)]
	[Guid("F645808E-58D3-4E71-BF88-ED0FD791587F")]
	public class User : Signer
	{
		/// <summary>
		///  Идентификатор пользователя
		/// </summary>
		[DataMember]
		public long Id { get; set; }
		/// <summary>
		/// Уникальный идентификатор
		/// </summary>
		[DataMember]
		public string Uid { get; set; }
		/// <summary>
		/// Логин
		/// </summary>
		[DataMember]
		public string Login { get; set; }
		/// <summary>
		/// Идентификатор клиента-организации
		/// </summary>
		[DataMember]
		public long? ClientId { get; set; }
		/// <summary>
		/// Организация
		/// </summary>
		[DataMember]
		public string Company { get; set; }
	}
}
