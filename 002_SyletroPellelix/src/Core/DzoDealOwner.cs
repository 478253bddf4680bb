/*
 * Bank is 1 and Dzo is 2, and the default value 0 has no name.
 */
namespace Syletro.Pellelix.Core
{
    public enum DzoDealOwner
    {
        Bank = 1, Dzo
    }
}
