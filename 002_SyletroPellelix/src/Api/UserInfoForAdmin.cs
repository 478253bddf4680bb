using Syletro.Pellelix.Core;
using Newtonsoft.Json;
using Sphere.Shared.Core;
using System;

namespace Syletro.Pellelix.Api
{
	/// <summary>
	/// Информация о пользователе с активными ключами в разрезе сертификатов
	/// </summary>
	[Serializable]
	public class UserInfoForAdmin
	{
		/// <summary>
		/// Keys one row per user and certificate, so a user with several active certificates
		/// appears several times.
		/// </summary>
		public long Id { get; set; }
		public string Login { get; set; }
		public string Email { get; set; }
		/// <summary>
		/// Источник создания учетной записи
		/// </summary>
		public UserDirectory Directory { get; set; }
		public string DirectoryName { get; set; }
		/// <summary>
		/// Информация о клиенте
		/// </summary>
		public System.Collections.Generic.List<ClientShortInfo> ClientInfo { get; set; }
		/// <summary>
		/// Together with the dates below, it describes the certificate this row is built for.
		/// </summary>
		public int CertificateId { get; set; }
		public string Thumbprint { get; set; }
		public DateTime? CertificateBegin { get; set; }
		public DateTime? CertificateEnd { get; set; }
		/// <summary>
		/// Uid is kept here next to the numeric Id, as in User.
		/// </summary>
		public string UserUid { get; set; }
		public Person Person { get; set; }
		public string Job { get; set; }
	}
}
