using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace Syletro.Pellelix.Core
{
    /// <summary>
    /// Тип платежа.
    /// </summary>
    [Guid("FDD48E8A-7988-49FA-A67A-0CEB3F901ED4"), ComVisible(true)]
    public enum StateOrderPaymentType
    {
        /// <summary>
        /// Обычно
        /// </summary>
        [XmlEnum("")]
        NormalPayment = 0,

        /// <summary>
        /// Срочно
        /// </summary>
        [XmlEnum("4")]
        UrgentPayment = 4,
    }
}
