using System.Collections.Generic;
using Syletro.Pellelix.Core;

namespace Syletro.Pellelix.Api
{
    /// <summary>
    /// Запрос на добавление значений реквизита к документу
    /// </summary>
    public class AddPropertiesRequest
    {
        /// <summary>
        /// No default is set, so this stays null until assigned.
        /// </summary>
        public List<StringKeyValue> Properties { get; set; }
    }
}
