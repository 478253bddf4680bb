using System;
using System.Runtime.InteropServices;

namespace Syletro.Pellelix.Api.Forms
{
    /// <summary>
    /// Информация о счете-фактуре: документ об отгрузке – счет-фактура (УПД)
    /// </summary>
    [Guid("4A1278D0-5156-46D1-BF43-FC150C09EF4F"),
    ComVisible(true),
    Serializable]
    public class UpdInvoiceInfo : Invoice
    {
    }
}
