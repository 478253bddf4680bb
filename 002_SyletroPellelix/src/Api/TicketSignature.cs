namespace Syletro.Pellelix.Api
{
    /// <summary>
    /// Подпись к транспортному документу
    /// </summary>
    public class TicketSignature : Signature
    {
    }
}
