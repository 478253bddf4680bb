using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Syletro.Pellelix.Api
{
    /// <summary>
    /// Signer data for one signature; a power of attorney may be given as a file or on paper, each
    /// in its own member.
    /// </summary>
    [Guid("A396C9E9-3F3A-4D43-966A-5F2B714A29E0")]
    [ComVisible(true)]
    [DataContract]
    public class DocumentSignerInfo
    {
        /// <version>128.2.125</version>
        /// <summary>
        /// Информация о подписанте (подписант).
        /// </summary>
        [DataMember]
        public InfoSigner Signer { get; set; }

        /// <version>128.2.125</version>
        /// <summary>
        /// Полномочия подписанта.
        /// </summary>
        [DataMember]
        public SignerAuthority SignerAuthority { get; set; }

        /// <version>128.2.125</version>
        /// <summary>
        /// Сведения о типе подписи.
        /// </summary>
        [DataMember]
        public string SignatureType { get; set; }

        /// <version>128.2.125</version>
        /// <summary>
        /// Дата создания электронной подписи.
        /// </summary>
        [DataMember]
        public DateTime? SigningDate { get; set; }

        /// <version>128.2.125</version>
        /// <summary>
        /// Способ передачи данных о МЧД.
        /// </summary>
        [DataMember]
        public string AuthorityMethod { get; set; }

        /// <version>128.2.125</version>
        /// <summary>
        /// Сведения о МЧД в виде файла.
        /// </summary>
        [DataMember]
        public MchdFile MchdFile { get; set; }

        /// <version>128.2.125</version>
        /// <summary>
        /// Сведения о МЧД на бумаге.
        /// </summary>
        [DataMember]
        public MchdPaper MchdPaper { get; set; }
    }
}
