using System;
using System.Runtime.InteropServices;

namespace Syletro.Pellelix.Api.Forms
{
    /// <summary>
    /// Формат запроса на формирование УКД
    /// </summary>
    [Guid("1C3B07EB-C362-41AB-80DA-F59529D29980"),
    ComVisible(true)]
    public class CreateUcdRequest
    {
        /// <summary>
        /// Коду организации получателя документа, указанному в системе, с которой осуществляется интеграция, в том числе стандарта EDIFACT, GLN (диапазон значений: 13 цифр).
        /// </summary>
        public string ReceiverCode { get; set; }

        /// <summary>
        /// Корректировочный счет-фактура
        /// </summary>
        public UcdCorrectionInvoice UcdCorrectionInvoice { get; set; }

    }
}
