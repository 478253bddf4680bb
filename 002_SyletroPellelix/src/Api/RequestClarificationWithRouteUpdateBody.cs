/*
 * Same shape as AcceptWithRouteUpdateBody: a signed ticket, an edited route, a RouteEditorApiKey
 * and a UserUid.
 */
namespace Syletro.Pellelix.Api
{
    public class RequestClarificationWithRouteUpdateBody
    {
        public string RouteEditorApiKey { get; set; }
        
        public string UserUid { get; set; }
        
        public SignedContent Ticket { get; set; }
        
        public DocumentRouteEditSimpleModel Route { get; set; }
    }
}
