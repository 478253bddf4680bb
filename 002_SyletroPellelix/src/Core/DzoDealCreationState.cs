/*
 * Outcome codes for Dzo deal creation: Success is 0, and the error kinds follow as 1 to 8.
 */
namespace Syletro.Pellelix.Core
{
    public enum DzoDealCreationState
    {
        Success,

        CommonError,

        InvalidInput,

        InvalidDealType,

        InvalidProductKind,

        InvalidServiceSet,

        InvalidReceiver,

        NoEdiCode,

        InvalidSupplier,
    }
}
