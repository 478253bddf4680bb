using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Syletro.Pellelix.Api
{
    /// <summary>
    /// Запрос взаимодействия с контрагентом, который может не быть участником системы
    /// </summary>
    [ComVisible(true)]
    [Guid("ED2F5C35-0B2C-491E-8D66-C73AA9FD1FCB")]
    public class RelationRequest
    {
        public string Inn { get; set; }

        public string Kpp { get; set; }

        public string EdiCode { get; set; }

        /// <summary>
        /// Адрес для приглашения контрагента, не участвующего в системе
        /// </summary>
        public string Email { get; set; }

        public string Comment { get; set; }

        /// <summary>
        /// Идентификаторы типов документов взаимодействия
        /// </summary>
        public List<int> DocumentTypeIds { get; set; }
    }
}
