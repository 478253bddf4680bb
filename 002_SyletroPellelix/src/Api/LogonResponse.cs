/*
 * Wraps the token string returned by logon.
 */
using System.Runtime.InteropServices;

namespace Syletro.Pellelix.Api
{
    [Guid("B35D5694-DA7B-4ADC-BD3D-09326C825114")]
    [ComVisible(true)]
    public class LogonResponse
    {
        public string Token { get; set; }
    }
}
