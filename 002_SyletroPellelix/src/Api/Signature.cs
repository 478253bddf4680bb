using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Syletro.Pellelix.Api
{
    /// <summary>
    /// Электронная подпись
    /// </summary>
    [Serializable]
    [DataContract]
    [ComVisible(true)]
    [Guid("E947AA68-C8F8-44E4-A76D-AD667B507073")]
    public class Signature
    {
        /// <summary>
        /// Открепленная подпись в DER-формате
        /// </summary>
        [DataMember]
        public byte[] Content { get; set; }
    }
}
