/*
 * Carries a signed ticket together with an edited document route, a RouteEditorApiKey and a
 * UserUid.
 */
namespace Syletro.Pellelix.Api
{
    public class AcceptWithRouteUpdateBody
    {
        public string RouteEditorApiKey { get; set; }
        
        public string UserUid { get; set; }
        
        public SignedContent Ticket { get; set; }
        
        public DocumentRouteEditSimpleModel Route { get; set; }
    }
}
