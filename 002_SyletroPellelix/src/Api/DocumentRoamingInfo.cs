/*
 * Holds one roaming record for a document: its id, transport document type, roaming status and the
 * date that status was set.
 */
using System;
using System.Runtime.InteropServices;
using Syletro.Pellelix.Core;

namespace Syletro.Pellelix.Api
{
    [Guid("FE38C793-4A92-4AB4-8B81-248D86F66FA1")]
    [ComVisible(true)]
    public class DocumentRoamingInfo
    {
        public long Id { get; set; }
        public TransportDocumentType DocumentType { get; set; }
        public RoamingStatus RoamingStatus { get; set; }
        public DateTime StatusDate { get; set; }
    }
}
