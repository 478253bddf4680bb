/*
 * Request carrying a single CRM organization id string.
 */
namespace Syletro.Pellelix.Api
{
    public class OrganizationCrmRequest
    {
        public string OrganizationId { get; set; }
    }
}
