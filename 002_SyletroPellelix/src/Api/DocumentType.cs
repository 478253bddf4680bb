/*
 * COM-visible document type with its id, code and name, plus a separate signature-required flag
 * for each side.
 */
using System.Runtime.InteropServices;

namespace Syletro.Pellelix.Api
{
    [ComVisible(true)]
    [Guid("93C6CC9E-27B5-4062-91A6-5B461F3AA7D7")]
    public class DocumentType
    {
        public int Id { get; set; }

        public string DocumentTypeCode { get; set; }

        public string Name { get; set; }

        public bool SenderSignatureRequired { get; set; }

        public bool ReceiverSignatureRequired { get; set; }
    }
}
