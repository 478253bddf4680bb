using System.Collections.Generic;

namespace Syletro.Pellelix.Core
{
    /// <summary>
    /// Входные параметры поиска правила адресации
    /// </summary>
    public interface IFindAddressRuleParameters
    {
        /// <summary>
        /// Код типа документа
        /// </summary>
        string DocumentTypeCode { get; }

        /// <summary>
        /// ИНН
        /// </summary>
        string Inn { get; }

        /// <summary>
        /// КПП
        /// </summary>
        string Kpp { get; }

        /// <summary>
        /// Параметры
        /// </summary>
        IEnumerable<IStringKeyValue> Parameters { get; }
    }
}
