using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Syletro.Pellelix.Api
{
    /// <summary>
    /// Представление документа и итоговой подписи при подмене подписанта
    /// </summary>
    [Serializable]
    [DataContract]
    [ComVisible(true)]
    [Guid("27A3B02C-9562-47D2-9D7B-820EAEC5EE2B")]
    public class SubstitutedContent : FileContent
    {
        [DataMember]
        public byte[] Signature { get; set; }
    }
}
