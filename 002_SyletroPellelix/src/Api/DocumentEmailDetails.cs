/*
 * COM-visible record of one document's parties, receiver email, number, date and content.
 */
using System;
using System.Runtime.InteropServices;

namespace Syletro.Pellelix.Api
{
    [ComVisible(true)]
    [Guid("31C6AAA6-C25E-4F5F-B165-C5F7AA4C15D8")]
    public class DocumentEmailDetails
    {
        public long Id { get; set; }

        /// <summary>
        /// Inside this class, Guid refers to this string property, so any code added here that
        /// needs the System.Guid type must qualify it.
        /// </summary>
        public string Guid { get; set; }

        public string DocumentTypeCode { get; set; }

        public string SenderInn { get; set; }

        public string SenderKpp { get; set; }

        public string ReceiverInn { get; set; }

        public string ReceiverKpp { get; set; }

        public string ReceiverEmail { get; set; }

        public string Number { get; set; }

        public DateTime Date { get; set; }

        public FileContent Content { get; set; }
    }
}
