using System.Runtime.InteropServices;

namespace Syletro.Pellelix.Api
{
    /// <version>95.2.0</version>
    /// <summary>
    /// Запрос на добавление связи от сервиса Smalbis
    /// </summary>
    [Guid("C60A6D66-1526-4AEA-89E9-2EDFC64E0AA6")]
    [ComVisible(true)]
    public class AddRelationByClientRequest
    {
        /// <summary>
        /// Receiver is identified by INN and KPP; the participant by its EDO code.
        /// </summary>
        public string ParticipantEdoCode { get; set; }
        public string ReceiverInn { get; set; }
        public string ReceiverKpp { get; set; }
    }
}
