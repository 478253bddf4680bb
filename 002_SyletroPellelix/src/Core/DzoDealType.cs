/*
 * The deal types are Bundle=1 and DirectSale=2, and zero has no named member.
 */
namespace Syletro.Pellelix.Core
{
    public enum DzoDealType
    {
        Bundle = 1, DirectSale = 2
    }
}
