using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Syletro.Pellelix.Core;

namespace Syletro.Pellelix.Api
{
    /// <summary>
    /// Квитанция с содержимым и подписями
    /// </summary>
    [ComVisible(true)]
    [Guid("25F23A4E-E07F-4ABC-B088-0A86C91652AC")]
    public class TicketDetails
    {
        public long Id { get; set; }

        public long DocumentId { get; set; }

        public TicketPurpose Purpose { get; set; }

        public DateTime Created { get; set; }

        public FileContent Content { get; set; }

        /// <summary>
        /// Подписи квитанции, с МЧД, если они запрошены
        /// </summary>
        public List<DocumentSign> Signatures { get; set; }
    }
}
