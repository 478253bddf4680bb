namespace Syletro.Pellelix.Api
{
	/// <summary>
	/// Для идентификации пользователя
	/// </summary>
	public class UserIdentity
	{
		/// <summary>
		/// Уникальный идентификатор
		/// </summary>
		public string Uid { get; set; }
		/// <summary>
		/// Идентификатор клиента-организации
		/// </summary>
		public long? ClientId { get; set; }
		/// <summary>
		/// Внутренний идентификатор пользователя
		/// </summary>
		public long Id { get; set; }

		/// <summary>
		/// Lets a caller look at account status without loading UserDetails.
		/// </summary>
		public bool IsActive { get; set; }
	}
}
