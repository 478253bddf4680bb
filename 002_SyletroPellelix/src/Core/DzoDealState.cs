/*
 * Deal states are numbered 0 to 9 in order, except Complete, which is fixed at 15.
 */
namespace Syletro.Pellelix.Core
{
    public enum DzoDealState
    {
        New, 
        Draft,
        OnAgreement,
        Signed,
        Rejected,
        OnClarification,
        OnRevoke,
        Revoked,
        Prolonged,
        Closed,
        Complete = 15
    }
}
