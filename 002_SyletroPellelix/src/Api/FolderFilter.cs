using System;
using System.Runtime.InteropServices;
using Syletro.Pellelix.Core;

namespace Syletro.Pellelix.Api
{
    /// <summary> Фильтр документов папки </summary>
    [Serializable]
    [ComVisible(true)]
    [Guid("FEA2FF78-5B23-4964-935A-83001DE70F40")]
    public class FolderFilter
    {
        /// <summary> Идентификатор клиента </summary>
        public int? ClientId { get; set; }

        /// <summary> Начало периода </summary>
        public DateTime? From { get; set; }

        /// <summary> Окончание периода </summary>
        public DateTime? To { get; set; }

        /// <summary> Папка </summary>
        public DocumentFolder Folder { get; set; }

        /// <summary> Строковое представление </summary>
        public override string ToString()
        {
            // Null dates and ClientId are formatted as empty text, for example "ClientId: ; From:
            // ; ...". Dates follow the current culture.
            return string.Format("ClientId: {0}; From: {1}; To: {2}; Folder: {3}", ClientId, From, To, Folder);
        }
    }
}
