using System.Runtime.Serialization;
using System.Runtime.InteropServices;
using Syletro.Pellelix.Core;

namespace Syletro.Pellelix.Api
{
    /// <summary>
    /// Signer identity as it travels in the data contract; all members are optional on the wire.
    /// </summary>
    [Guid("063F180D-CB6E-4786-85B6-8D291D4DBFB6")]
    [ComVisible(true)]
    [DataContract]
    public class InfoSigner
    {
        /// <version>128.2.125</version>
        /// <summary>
        /// Тип подписанта.
        /// </summary>
        [DataMember]
        public SignerType SignerType { get; set; }

        /// <version>128.2.125</version>
        /// <summary>
        /// ИНН организации или ИП, который выдал МЧД.
        /// </summary>
        [DataMember]
        public string Inn { get; set; }

        /// <version>128.2.125</version>
        /// <summary>
        /// ФИО подписанта.
        /// </summary>
        [DataMember]
        public string Name { get; set; }

        /// <version>128.2.125</version>
        /// <summary>
        /// ОГРН или ОГРНИП подписанта.
        /// </summary>
        [DataMember]
        public string RegistrationRequisites { get; set; }

        /// <version>128.2.125</version>
        /// <summary>
        /// ФИО, дата рождения, место рождения, вид, серия и номер документа, удостоверяющего личность, а также адрес места жительства в Российской Федерации и СНИЛС подписанта.
        /// </summary>
        [DataMember]
        public Person Person { get; set; }

        /// <version>128.2.125</version>
        /// <summary>
        /// Должность подписанта.
        /// </summary>
        [DataMember]
        public string Title { get; set; }
    }
}
