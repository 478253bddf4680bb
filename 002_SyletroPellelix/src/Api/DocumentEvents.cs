/*
 * A page of document events; Totals is stored separately and is not computed from Events.Length.
 */
using System.Runtime.InteropServices;

namespace Syletro.Pellelix.Api
{
    [ComVisible(true)]
    [Guid("91F6D132-4FD9-4232-9E6C-6C09F16B94B1")]
    public class DocumentEvents
    {
        public long Totals { get; set; }

        public DocumentEvent[] Events { get; set; } 
    }
}
