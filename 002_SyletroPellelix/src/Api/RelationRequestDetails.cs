using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Syletro.Pellelix.Api
{
    /// <summary>
    /// Запрос взаимодействия с его идентификатором и типами документов
    /// </summary>
    [ComVisible(true)]
    [Guid("18A596FE-C8EE-4F27-8B4D-57A75099FD75")]
    public class RelationRequestDetails : ClientRelationRequest
    {
        /// <summary>
        /// Идентификатор запроса взаимодействия
        /// </summary>
        public long Id { get; set; }

        public List<ClientRelationDocumentType> DocumentTypes { get; set; }
    }
}
