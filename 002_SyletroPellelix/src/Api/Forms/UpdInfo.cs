using System;
using System.Runtime.InteropServices;

namespace Syletro.Pellelix.Api.Forms
{
    /// <summary>
    /// Информация о УПД: документ об отгрузке – передаточный документ (ДОП)
    /// </summary>
    [Guid("240F20DD-C3D5-4207-95EB-985BFF680C9E"),
    ComVisible(true),
    Serializable]
    public class UpdInfo : Invoice
    {
    }
}
