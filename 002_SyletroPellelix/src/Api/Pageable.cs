/*
 * Paging window given by Skip and Take, which DocumentFilter inherits; the derived row bounds are
 * 1-based and inclusive.
 */
using System;
using System.Runtime.InteropServices;

namespace Syletro.Pellelix.Api
{
    [Guid("951C7156-F26C-4A09-AA76-5932CB81FA97")]
    [ComVisible(true)]
    public class Pageable
    {
        /// <summary>
        /// Пропустить записей
        /// </summary>
        public long? Skip { get; set; }
        /// <summary>
        /// Сколько записей вернуть
        /// </summary>
        public long? Take { get; set; }

        /// <summary>
        /// With Skip = 20 the first row is 21; a null Skip gives null.
        /// </summary>
        public long? GetStartRow()
        {
            return Skip + 1;
        }

        /// <summary>
        /// With Skip = 20 and Take = 10 the last row is 30; if either value is null the result is
        /// null.
        /// </summary>
        public long? GetEndRow()
        {
            return Skip + Take;
        }
    }
}
