/*
 * Data-contract record of one signature with its certificate, user, image and Mchd details. It
 * also holds a Chain of SignatureMchdIdentify entries, which is exposed through
 * ISignatureChainMchdIdentify.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using Syletro.Pellelix.Core;

namespace Syletro.Pellelix.Api
{
    [Serializable]
    [ComVisible(true)]
    [Guid("BF6D8243-A31E-4791-8ACD-F290024300B2")]
    [DataContract]
    public class DocumentSign : ISignatureChainMchdIdentify
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public long? CertificateId { get; set; }

        [DataMember]
        public long? UserId { get; set; }

        [DataMember]
        public byte[] Image { get; set; }

        [DataMember]
        public DateTime Signed { get; set; }

        [DataMember]
        public long ClientId { get; set; }
        
        [DataMember]
        public string AbonentCode { get; set; }
        
        [DataMember]
        public string MchdUuid { get; set; }
        
        [DataMember]
        public string MchdFileName { get; set; }
        
        [DataMember]
        public byte[] MchdFile { get; set; }
        
        [DataMember]
        public byte[] MchdSignature { get; set; }
        
        [DataMember]
        public string MchdAccessMode { get; set; }
        
        [DataMember]
        public List<SignatureMchdIdentify> Chain { get; set; }
        
        [DataMember]
        public string MchdInn { get; set; }

        IEnumerable<ISignatureMchdIdentify> ISignatureChainMchdIdentify.Chain
        {
            // Returns the same list object, so interface callers see later changes to Chain.
            get
            {
                return Chain;
            }
            set
            {
                // Builds a new list by passing each item to the SignatureMchdIdentify constructor,
                // so two input items yield a list of two new entries. A null sequence sets Chain
                // to null. Because ToList runs at once, later changes to the source sequence do
                // not reach Chain.
                Chain = value?.Select(item => new SignatureMchdIdentify(item)).ToList();
            }
        }
    }
}
