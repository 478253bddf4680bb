/*
 * Carries a file as its name, MIME type and raw bytes; all three data members are required, so a
 * payload missing any of them fails to deserialize.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Syletro.Pellelix.Api
{
    /// <summary>
    /// Файл с содержимым
    /// </summary>
    [Guid("BA706BD7-CFAB-4B52-A8DA-2CE33DA2EF94")]
    [ComVisible(true)]
    [DataContract]
    [Serializable]
    public class FileContent
    {
        [DataMember(IsRequired = true)]
        public string Filename { get; set; }

        [DataMember(IsRequired = true)]
        public string MimeType { get; set; }

        [DataMember(IsRequired = true)]
        public byte[] Content { get; set; }
    }
}
