/*
 * Totals row of a form: net, VAT and total sums, each nullable so an absent amount stays null, not
 * zero.
 */
using System;
using System.Runtime.InteropServices;

namespace Syletro.Pellelix.Api.Forms
{
    /// <summary>
    /// Строка общих сумм
    /// </summary>
    [Guid("7A08FD06-D74B-41BC-BC34-AD59B448F93C"),
    ComVisible(true),
    Serializable]
    public class TotalRow
    {
        public decimal? NetSum { get; set; }

        public decimal? VatSum { get; set; }

        public decimal? TotalSum { get; set; }
    }
}
