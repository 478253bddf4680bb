using System;

namespace Syletro.Pellelix.Api.Forms
{
    /// <summary>
    /// Физическое лицо
    /// </summary>
    [Serializable]
    public class PrivateIndividual : Fio
    {
    }
}
