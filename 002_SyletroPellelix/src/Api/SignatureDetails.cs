/*
 * Describes one signature of a document: its document id, the signing time, a validity flag, a
 * status text and the signer's Certificate.
 */
using System;
using System.Runtime.InteropServices;

namespace Syletro.Pellelix.Api
{
    /// <summary>
    /// Детальная информация о подписи документа
    /// </summary>
    [ComVisible(true)]
    [Guid("824083D3-74B1-4B56-8445-74D3BDE88BB7")]
    public class SignatureDetails
    {
        public long DocumentId { get; set; }

        public DateTime Signed { get; set; }

        public bool IsValid { get; set; }

        public string Status { get; set; }

        public Certificate Certificate { get; set; }
    }
}
