/*
 * Pageable request that adds an optional Filter, exposed to COM under a fixed class id.
 */
using System.Runtime.InteropServices;

namespace Syletro.Pellelix.Api
{
    [ComVisible(true)]
    [Guid("31B01DB2-9DD8-4635-A890-39E5BF91AE3E")]
    public class DataFilter : Pageable
    {
        public DataFilter()
        {
        }

        /// <summary>
        /// Example: new DataFilter(20, 10) sets the inherited Skip to 20 and Take to 10.
        /// </summary>
        public DataFilter(long skip, long take)
        {
            Skip = skip;
            Take = take;
        }

        public FilterField Filter { get; set; }
    }
}
