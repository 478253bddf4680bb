/*
 * Groups several document cards with batch-wide flags and an optional package name.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Syletro.Pellelix.Api
{
    [ComVisible(true)]
    [Guid("1F42506A-6B03-4D83-957D-9F70A6069B58")]
    public class DocumentBatch
    {
        public DocumentBatch()
        {
            Documents = new List<DocumentCard>();
        }

        public List<DocumentCard> Documents { get; set; }

        public bool LinkToFirst { get; set; }

        public bool CreatePackage { get; set; }

        public string PackageName { get; set; }

        public bool SendSync { get; set; }

        /// <summary>
        /// Appends in call order and allows duplicates. It relies on Documents being non-null,
        /// which the constructor ensures until the setter replaces the list.
        /// </summary>
        public void Add(DocumentCard document)
        {
            Documents.Add(document);
        }
    }
}
