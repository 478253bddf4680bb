using Syletro.Pellelix.Core;

namespace Syletro.Pellelix.Api
{
	/// <summary>
	/// Информация о маршруте ТД
	/// </summary>
	public class TransportDocumentRouteInfo
	{
		/// <summary>
		/// Код абонента поставщика
		/// </summary>
		public string SellerCode { get; set; }
		/// <summary>
		/// Код оператора поставщика
		/// </summary>
		public string SellerOperatorCode { get; set; }
		/// <summary>
		/// Код оператора покупателя
		/// </summary>
		public string BuyerOperatorCode { get; set; }
		/// <summary>
		/// Код абонента покупателя
		/// </summary>
		public string BuyerCode { get; set; }
	}
}
