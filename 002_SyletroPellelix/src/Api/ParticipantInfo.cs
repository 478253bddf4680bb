using Syletro.Pellelix.Core;
using Newtonsoft.Json;
using Sphere.Shared.Core;

namespace Syletro.Pellelix.Api
{
	/// <summary>
	/// Информация о получателе ТД
	/// </summary>
	public class ParticipantInfo
	{
		/// <summary>
		/// Код оператора
		/// </summary>
		public string OperatorCode { get; set; }
		/// <summary>
		/// Идентификационный код получателя
		/// </summary>
		public string Code { get; set; }
	}
}
