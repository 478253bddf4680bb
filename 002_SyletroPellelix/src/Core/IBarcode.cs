using System;

namespace Syletro.Pellelix.Core
{
    /// <summary>
    /// Штрих-код
    /// </summary>
    public interface IBarcode
    {
        /// <summary>
        /// Тип
        /// </summary>
        BarcodeType Type { get; set; }

        /// <summary>
        /// Значение
        /// </summary>
        string Value { get; set; }
    }
}
