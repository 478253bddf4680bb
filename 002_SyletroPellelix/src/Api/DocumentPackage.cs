/*
 * COM-visible package request with a Name, a SendSync flag and a Documents array of long values.
 */
using System.Runtime.InteropServices;

namespace Syletro.Pellelix.Api
{
    [ComVisible(true)]
    [Guid("08C2A9F3-C6C1-4D6E-8564-AFF2A3768F44")]
    public class DocumentPackage
    {
        public string Name { get; set; }

        public bool SendSync { get; set; }

        public long[] Documents { get; set; }
    }
}
