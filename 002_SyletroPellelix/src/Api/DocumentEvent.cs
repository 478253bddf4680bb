/*
 * One event on a document, with an optional related ticket and its types, plus a helper flag kept
 * out of JSON and COM.
 */
using System;
using System.Runtime.InteropServices;
using Syletro.Pellelix.Core;
using Newtonsoft.Json;

namespace Syletro.Pellelix.Api
{
    [ComVisible(true)]
    [Guid("98F53EB3-542A-497F-99BC-A274638780D0")]
    public class DocumentEvent
    {
        public long Id { get; set; }

        public long DocumentId { get; set; }

        public long? TicketId { get; set; }

        public TransportDocumentType? TicketType { get; set; }

        public ExtendedDocumentType? ExtendedTicketType { get; set; }

        public DocumentEventType EventType { get; set; }

        public DateTime Date { get; set; }

        public DocumentRelationType DocumentRelationType { get; set; }

        /// <summary>
        /// Derived from TicketId: null gives false and 42 gives true. It has no setter, so it never
        /// carries data of its own.
        /// </summary>
        [JsonIgnore]
        [ComVisible(false)]
        public bool TicketIdSpecified
        {
            get { return TicketId.HasValue; }
        }
    }
}
