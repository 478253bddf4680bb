/*
 * Groups a list of field, operator and value conditions under one Logic string; neither is
 * validated here.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Syletro.Pellelix.Api
{
    /// <summary>
    /// Поле фильтра
    /// </summary>
    [Guid("20B37698-318C-4123-ACA6-A5B70A5B6381")]
    [ComVisible(true)]
    public class FilterField
    {
        public string Logic { get; set; }
        public List<Filters> Filters { get; set; }
    }
}
