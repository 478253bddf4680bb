/*
 * Data-contract signer description extending MchdData with Inn, RegistrationRequisites, an
 * optional SignerType, a Person and a Title.
 */
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using Syletro.Pellelix.Core;

namespace Syletro.Pellelix.Api
{
    [DataContract]
    [ComVisible(true)]
    [Guid("4C5446C1-4FE1-42F0-807C-A8079694C52C")]
    public class DocumentSigner : MchdData
    {
        [DataMember]
        public string Inn { get; set; }

        [DataMember]
        public string RegistrationRequisites { get; set; }
        
        [DataMember(IsRequired = false)]
        public SignerType? SignerType { get; set; }

        /// <summary>
        /// IsRequired = true makes deserialization fail when the Person element is missing from the
        /// data.
        /// </summary>
        [DataMember(IsRequired = true)]
        public Person Person { get; set; }

        [DataMember]
        public string Title { get; set; }
    }
}
