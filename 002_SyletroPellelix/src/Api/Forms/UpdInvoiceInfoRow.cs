using System;
using System.Runtime.InteropServices;

namespace Syletro.Pellelix.Api.Forms
{
    /// <summary>
    /// Строка УПД
    /// </summary>
    [Guid("731DE236-FF64-430A-B798-473630479E20"),
    ComVisible(true),
    Serializable]
    public class UpdInvoiceInfoRow : InvoiceRow
    {
    }
}
