/*
 * Untyped copy of PagedResult<T> that keeps the same paging totals but holds its items in an
 * object array.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace Syletro.Pellelix.Api
{
    [Guid("9749DCFB-82DF-4189-AFE8-FA112BD80CF3")]
    [ComVisible(true)]
    public class PagedObjectResult
    {
        /// <summary>
        /// Результат запроса
        /// </summary>
        public object[] Result { get; set; }

        /// <summary>
        /// Общее количество записей
        /// </summary>
        public long Total { get; set; }
        /// <summary>
        /// Сколько записей запрошено
        /// </summary>
        public long Take { get; set; }
        /// <summary>
        /// Пропущено записей
        /// </summary>
        public long Skip { get; set; }

        /// <summary>
        /// Copies Total, Take and Skip unchanged and casts each item into a new object array, so
        /// value-type items are boxed; a null Result list makes Cast throw ArgumentNullException.
        /// </summary>
        public static PagedObjectResult FromPagedResult<T>(PagedResult<T> pagedResult)
        {
            return new PagedObjectResult
            {
                Result = pagedResult.Result.Cast<object>().ToArray(),
                Take = pagedResult.Take,
                Skip = pagedResult.Skip,
                Total = pagedResult.Total
            };
        }
    }
}
