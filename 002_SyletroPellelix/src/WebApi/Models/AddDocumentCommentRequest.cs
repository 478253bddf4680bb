/*
 * Holds a comment's text and visibility for a request; ComVisible with the fixed Guid exposes the
 * class to COM under a stable identifier.
 */
namespace Syletro.Pellelix.WebApi.Models
{
    using System.Runtime.InteropServices;

    using Syletro.Pellelix.Core;

    [ComVisible(true)]
    [Guid("A4497AB6-EFD8-4D99-BAB5-37125E4CFBC3")]
    public class AddDocumentCommentRequest
    {
        public string Comment { get; set; }

        public DocumentCommentVisibility Visibility { get; set; }
    }
}
