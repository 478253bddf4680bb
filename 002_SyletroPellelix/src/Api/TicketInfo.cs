/*
 * List row for a notice. Unlike Ticket, it carries the document type id and a DocumentStatus
 * instead of a purpose.
 */
using System;
using System.Runtime.InteropServices;
using Syletro.Pellelix.Core;

namespace Syletro.Pellelix.Api
{
    /// <summary>
    /// Извещение о получении в списке
    /// </summary>
    [ComVisible(true)]
    [Guid("3CCAD33D-1F1B-4ED4-A293-9397E746E895")]
    public class TicketInfo
    {
        public long Id { get; set; }

        public long DocumentId { get; set; }

        public string DocumentNumber { get; set; }

        public int DocumentTypeId { get; set; }

        public DocumentStatus Status { get; set; }

        public DateTime Created { get; set; }
    }
}
