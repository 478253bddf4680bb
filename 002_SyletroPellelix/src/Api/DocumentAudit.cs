/*
 * COM-visible record of a document's id, type code and file name, with no behaviour.
 */
using System.Runtime.InteropServices;

namespace Syletro.Pellelix.Api
{
    [ComVisible(true)]
    [Guid("6A9B5390-3729-4998-883F-8A6026BB272E")]
    public class DocumentAudit
    {
        public long Id { get; set; }

        public string DocumentTypeCode { get; set; }

        public string Filename { get; set; }
    }
}
