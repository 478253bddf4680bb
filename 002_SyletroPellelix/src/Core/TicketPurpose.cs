/*
 * Ticket purposes with implicit values 0 (None) to 5 (AdditionalInfo); inserting a member shifts
 * later values.
 */
namespace Syletro.Pellelix.Core
{
    /// <summary>
    /// Назначение квитанции
    /// </summary>
    public enum TicketPurpose
    {
        None,
        ConfirmReceive,
        RequestClarification,
        Accept,
        AvoidanceRequest,
        AdditionalInfo,
    }
}
