/*
 * Wraps one string value in a COM-visible result object.
 */
using System.Runtime.InteropServices;

namespace Syletro.Pellelix.Api
{
    /// <summary>
    /// Строковый результат
    /// </summary>
    [ComVisible(true)]
    [Guid("37C07FEE-398A-4751-909B-1BB386CBDEBA")]
    public class StringResult
    {
        public string Value { get; set; }
    }
}
