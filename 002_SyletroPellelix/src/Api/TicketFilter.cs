using System.Runtime.InteropServices;

namespace Syletro.Pellelix.Api
{
    /// <summary>
    /// Фильтр извещений о получении по страницам, статусу и типу документа
    /// </summary>
    [ComVisible(true)]
    [Guid("DBCBED69-D43D-4783-BF01-4709F89B6D4E")]
    public class TicketFilter : Pageable
    {
        public int? StatusId { get; set; }

        public int? DocumentTypeId { get; set; }
    }
}
