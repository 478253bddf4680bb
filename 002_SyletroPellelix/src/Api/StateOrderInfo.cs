using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using Syletro.Pellelix.Core;

namespace Syletro.Pellelix.Api
{
    /// <summary>
    /// Информация о заказчике по государственному контракту
    /// </summary>
    [DataContract]
    [ComVisible(true)]
    [Guid("A285272C-E56D-42ED-AEC4-BCF7414E3E16")]
    public class StateOrderInfo
    {
        /// <summary>
        /// Идентификатор государственного контракта
        /// </summary>
        [DataMember]
        public string ContractId { get; set; }

        [DataMember]
        public DateTime? ContractDate { get; set; }

        [DataMember]
        public StateOrderPaymentType PaymentType { get; set; }
    }
}
