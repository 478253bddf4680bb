using System;

namespace Syletro.Pellelix.Core
{
    /// <summary> 
    /// Режим валидации подписи 
    /// </summary>
    [Flags]
    public enum SignatureValidationMode
    {
        /// <summary>
        /// Нет
        /// </summary>
        None = 0,

        /// <summary>
        /// Из подписантов документа
        /// </summary>
        DocumentSigners = 1 << 0,
    }
}
