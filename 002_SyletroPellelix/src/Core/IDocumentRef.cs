using System;

namespace Syletro.Pellelix.Core
{
    /// <summary>
    /// Ссылка на документ
    /// </summary>
    public interface IDocumentRef
    {
        #region Properties

        /// <summary>
        /// Номер
        /// </summary>
        string Number { get; set; }

        /// <summary>
        /// Дата
        /// </summary>
        DateTime? Date { get; set; }

        #endregion
    }
}
