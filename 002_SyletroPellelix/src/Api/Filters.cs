/*
 * One filter condition made of three strings, field name, operator and value, stored without
 * parsing.
 */
using System.Runtime.InteropServices;

namespace Syletro.Pellelix.Api
{
    [Guid("FE38C111-4A92-4AB4-8B81-248D86F55FA1")]
    [ComVisible(true)]
    public class Filters
    {
        public string Field { get; set; }
        public string Operator { get; set; }
        public string Value { get; set; }
    }
}
