namespace Syletro.Pellelix.Api
{
	/// <summary>
	/// Информация об отправляемом ТД
	/// </summary>
	public class TransportDocumentIdentity
	{
		/// <summary>
		/// Внутренний идентификатор
		/// </summary>
		public long Id { get; set; }
		/// <summary>
		/// UUID
		/// </summary>
		public string Uuid { get; set; }
	}
}
