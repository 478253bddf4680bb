using System;
using System.Runtime.InteropServices;

namespace Syletro.Pellelix.Api
{
    /// <summary>
    /// Фильтр списка документов по названию, типу, номеру и дате
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    [Guid("8F26B2E7-DD51-492D-AB35-F7333A2D3CBD")]
    public class ApiDocumentFilter : Pageable
    {
        public string Description { get; set; }

        public int? DocumentTypeId { get; set; }

        public string DocumentNumber { get; set; }

        public DateTime? From { get; set; }

        public DateTime? To { get; set; }
    }
}
