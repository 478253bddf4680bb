/*
 * Extends Signature with the signed receipt, so one DataContract object carries a signature
 * together with the receipt and its own signature.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Syletro.Pellelix.Api
{
    /// <summary>
    /// Подпись документа вместе с подписанной квитанцией
    /// </summary>
    [Serializable]
    [DataContract]
    [ComVisible(true)]
    [Guid("E9460F75-83D5-4B35-93F1-916F1C3CF45D")]
    public class SignatureWithTicket : Signature
    {
        [DataMember]
        public SignedContent Ticket { get; set; }
    }
}
