using System.Collections.Generic;
using System.Xml.Serialization;
using Syletro.Pellelix.Core;

namespace Syletro.Pellelix.Api.AddressRules
{
	/// <summary>
	/// Параметры для поиска для поиска получателя по правилу 
	/// </summary>
	public class FindAbonentByRuleRequest : IFindAddressRuleParameters
	{
		/// <summary>
		/// Тип ТД
		/// </summary>
		public string DocumentTypeCode { get; set; }
		/// <summary>
		/// ИНН
		/// </summary>
		public string Inn { get; set; }
		/// <summary>
		/// КПП
		/// </summary>
		public string Kpp { get; set; }
		/// <summary>
		/// Список виртуальных параметров (для конкретного типа документа)
		/// </summary>
		public List<StringKeyValue> Parameters { get; set; }

		/// <summary>
		/// Explicit implementation hands the concrete list to the interface as an enumerable, so
		/// callers of the interface cannot change it through this view.
		/// </summary>
		IEnumerable<IStringKeyValue> IFindAddressRuleParameters.Parameters
		{
			// Returns null when Parameters has not been set, and interface callers must allow for
			// that.
			get { return Parameters; }
		}
	}


}
