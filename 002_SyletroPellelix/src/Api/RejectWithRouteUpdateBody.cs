/*
 * Carries a Comment together with an edited document route, a RouteEditorApiKey and a UserUid.
 */
namespace Syletro.Pellelix.Api
{
    public class RejectWithRouteUpdateBody
    {
        public string RouteEditorApiKey { get; set; }
        
        public string UserUid { get; set; }
        
        public string Comment { get; set; }
        
        public DocumentRouteEditSimpleModel Route { get; set; }
    }
}
