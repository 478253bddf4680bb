using System;
using System.Runtime.InteropServices;

namespace Syletro.Pellelix.Api.Forms
{
    /// <summary>
    /// Корректировочный счет-фактура в составе УКД
    /// </summary>
    [Guid("58C3D0F8-0567-40F8-8719-A6867B099E2B"),
    ComVisible(true),
    Serializable]
    public class UcdCorrectionInvoice : CorrectionInvoice
    {
    }
}
