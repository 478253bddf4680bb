using System.Globalization;

namespace Syletro.Pellelix.Core
{
    public static class PublicExtensions
    {
        /// <summary>
        /// Число цифрами без разделителей, независимо от культуры потока.
        /// </summary>
        public static string ToInvariantString(this long value)
        {
            return value.ToString(CultureInfo.InvariantCulture);
        }
    }
}
