/*
 * One notice entry: its own id, the owning document's id and number, its TicketPurpose and
 * creation time, as plain COM-visible data.
 */
using System;
using System.Runtime.InteropServices;
using Syletro.Pellelix.Core;

namespace Syletro.Pellelix.Api
{
    /// <summary>
    /// Непринятое извещение о получении
    /// </summary>
    [ComVisible(true)]
    [Guid("EBB2C843-5EDB-4C7A-8A6F-58E0CEBF8FCF")]
    public class Ticket
    {
        public long Id { get; set; }

        public long DocumentId { get; set; }

        public string DocumentNumber { get; set; }

        public TicketPurpose Purpose { get; set; }

        public DateTime Created { get; set; }
    }
}
