/*
 * Holds the number, optional date and revision list of a corrected invoice.
 */
namespace Syletro.Pellelix.Workflow
{
    using System;
    using System.Collections.Generic;

    public class CorrectedInvoiceInfo : ICorrectedInvoiceInfo
    {
        /// <summary>
        /// Revisions starts as an empty list so callers can add to it without a null check.
        /// </summary>
        public CorrectedInvoiceInfo()
        {
            Revisions = new List<IDocumentInfo>();
        }

        public string Number { get; set; }

        public DateTime? Date { get; set; }

        public IList<IDocumentInfo> Revisions { get; set; }
    }
}
