using System;
using System.Runtime.InteropServices;
using Syletro.Pellelix.Core;

namespace Syletro.Pellelix.Api.Search
{
    /// <summary> Результат поиска документа </summary>
    [ComVisible(true)]
    [Guid("721579C6-F604-47B6-AFF0-910760638F13")]
    public class SearchResult
    {
        /// <summary> Идентификатор </summary>
        public long Id { get; set; }

        /// <summary> Описание </summary>
        public string Description { get; set; }

        /// <summary> Статус </summary>
        public DocumentStatus Status { get; set; }

        /// <summary> Код типа </summary>
        public string TypeCode { get; set; }

        /// <summary> Наименование статуса </summary>
        public string StatusName { get; set; }

        /// <summary> Дата создания </summary>
        public DateTime Created { get; set; }
    }
}
