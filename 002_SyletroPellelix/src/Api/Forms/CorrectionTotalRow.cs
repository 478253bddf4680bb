/*
 * Totals of a correction invoice, split into a TotalRow for the increase side and another for the
 * decrease side.
 */
using System;
using System.Runtime.InteropServices;


namespace Syletro.Pellelix.Api.Forms
{
    [Guid("94574562-DDB2-4F65-BE66-C4E23D169383"),
    ComVisible(true),
    Serializable]
    public class CorrectionTotalRow
    {
        public TotalRow Increase { get; set; }

        public TotalRow Decrease { get; set; }
    }
}
