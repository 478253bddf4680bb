/*
 * Carries a SignatureWithTicket together with an edited document route, a RouteEditorApiKey and a
 * UserUid.
 */
namespace Syletro.Pellelix.Api
{
    public class SignWithRouteUpdateBody
    {
        public string RouteEditorApiKey { get; set; }
        
        public string UserUid { get; set; }
        
        public SignatureWithTicket Signature { get; set; }
        
        public DocumentRouteEditSimpleModel Route { get; set; }
    }
}
