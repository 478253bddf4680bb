using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Syletro.Pellelix.Api
{
    /// <summary>
    /// Signer authority carried in the data contract; Condition is non-nullable and reads as zero
    /// when not sent.
    /// </summary>
    [Guid("1A23203D-7E15-477D-8733-A7DA80240756")]
    [ComVisible(true)]
    [DataContract]
    public class SignerAuthority
    {
        /// <version>128.2.125</version>
        /// <summary>
        /// Область полномочий.
        /// </summary>
        [DataMember]
        public int? AuthorityScope { get; set; }

        /// <version>128.2.125</version>
        ///<summary>
        /// Отметка о подписании
        ///</summary>
        [DataMember]
        public int Condition { get; set; }

        /// <version>128.2.125</version>
        ///<summary> 
        ///Содержанние полномочий
        ///</summary>
        [DataMember]
        public string Authority { get; set; }

        /// <version>128.2.125</version>
        ///<summary> 
        ///Дата или срок действия полномочий
        ///</summary>
        [DataMember]
        public string OrgAuthority { get; set; }
    }
}
