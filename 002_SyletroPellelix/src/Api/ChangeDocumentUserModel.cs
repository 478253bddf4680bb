/*
 * Names a document, a user and a company by long ids in one request.
 */
namespace Syletro.Pellelix.Api
{
    public class ChangeDocumentUserModel
    {
        public long DocumentId { get; set; }

        public long UserId { get; set; }

        public long CompanyId { get; set; }
    }
}
