using System.Collections.Generic;

namespace Syletro.Pellelix.Core
{
    /// <summary>
    /// Идентификация числа МЧД при подписании с подписантом в лице представителя
    /// </summary>
    public interface ISignatureChainMchdIdentify : ISignatureMchdIdentify
    {
        /// <summary>
        /// Данные идентификаторов и вспомогательных данных для УОМЧД в цепочки подписи
        /// </summary>
        IEnumerable<ISignatureMchdIdentify> Chain { get; set; }
    }
}
