/*
 * Flat operator record with identifiers (id, INN, KPP and codes), endpoint URL, capability flags,
 * exchange mode, operator type and maximum transport package size; ExchangeMode and OperatorType
 * come from the Core namespace.
 */
using Syletro.Pellelix.Core;

namespace Syletro.Pellelix.Api
{
    public class OperatorDetails
    {
        public long Id { get; set; }
        public string Kpp { get; set; }
        public string RegistrationCode { get; set; }
        public string EndpointUrl { get; set; }
        public bool IsAvoidanceAvailable { get; set; }
        public ExchangeMode ExchangeMode { get; set; }
        public bool ActiveEdiExist { get; set; }
        public bool IsCurrent { get; set; }
        public OperatorType OperatorType { get; set; }
        public bool IsInvitationAvailable { get; set; }
        public string Code { get; set; }
        public string Inn { get; set; }
        public string Name { get; set; }
        public int TransportPackageMaxSize { get; set; }
        public bool IsOneCHub { get; set; }
    }
}
