/*
 * Links a CRM organization id to an INN and KPP pair and a folder uid.
 */
namespace Syletro.Pellelix.Api
{
    public class OrganizationCrmIdentity
    {
        public string OrganizationId { get; set; }
        public string Inn { get; set; }
        public string Kpp { get; set; }
        public string FolderUid { get; set; }
    }
}
