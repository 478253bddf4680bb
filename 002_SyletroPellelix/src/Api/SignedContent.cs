/*
 * Adds signature bytes and a comment to FileContent, so a file, its signature and a note travel as
 * one DataContract object.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Syletro.Pellelix.Api
{
    /// <summary>
    /// Подписанный файл: содержимое, его подпись и комментарий
    /// </summary>
    [Serializable]
    [DataContract]
    [ComVisible(true)]
    [Guid("9C8D84B8-F77C-44D3-A4A5-DAD28FCA65CE")]
    public class SignedContent : FileContent
    {
        [DataMember]
        public byte[] Signature { get; set; }

        [DataMember]
        public string Comment { get; set; }
    }
}
