/*
 * COM-visible reply record holding its id, the id of a parent ticket and file content.
 */
using System.Runtime.InteropServices;

namespace Syletro.Pellelix.Api
{
    [ComVisible(true)]
    [Guid("A235959D-994F-41A7-8F68-FDD6326E18AE")]
    public class DocumentReply
    {
        public long Id { get; set; }

        public long ParentTicketId { get; set; }

        public FileContent Content { get; set; }
    }
}
