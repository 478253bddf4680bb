/*
 * Carries a document card together with the route model to apply to it.
 */
namespace Syletro.Pellelix.Api
{
    public class AddAndAcceptRequest
    {
        public DocumentCard DocumentCard { get; set; }

        public DocumentRouteEditSimpleModel Route { get; set; }
    }
}
