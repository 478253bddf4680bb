/*
 * Carries a signature together with its ticket and a draft guid string, both as data-contract
 * members.
 */
using System.Runtime.Serialization;
using System.Runtime.InteropServices;
using Syletro.Pellelix.Core;

namespace Syletro.Pellelix.Api
{
    [Guid("B79B4195-BCD6-4B31-9A23-79CDE68FBA1B")]
    [ComVisible(true)]
    [DataContract]
    public class PatchDocumentSignRequest
    {
        [DataMember]
        public SignatureWithTicket Signature { get; set; }

        [DataMember]
        public string DraftGuid { get; set; }
    }
}
