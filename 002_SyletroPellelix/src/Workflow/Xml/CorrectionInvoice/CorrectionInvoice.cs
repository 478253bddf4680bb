/*
 * Models the root XML file of a correction invoice. It is serialized under "Файл" on the shared
 * routed-document base, with a fixed format version and file ID prefix. The typed Document carries
 * info, rows and signer, and the explicit interface property exposes it as IXmlDocument. The query
 * methods all read Document.Info, so Document and its Info must be set before they are called;
 * they reshape the referenced original invoice and its optional revision into interface lists.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using Syletro.Pellelix.Workflow.Xml.Common;
using Syletro.Pellelix.Workflow.Xml.Invoice;
using Newtonsoft.Json;
using Sphere.Shared.Core;
using Sphere.Shared.Core.Xml;

namespace Syletro.Pellelix.Workflow.Xml.CorrectionInvoice
{
    /// <summary>Корректировочный счёт-фактура</summary>
    [XmlRoot("Файл")]
    public class CorrectionInvoice : RoutedDocumentXmlFile<CorrectionInvoice, ParticipantsInfo>, ICorrectionInvoice
    {
        /// <summary>Код документа согласно приказу ФНС от 24.07.2017 г. ММВ-7-3/255нк</summary>
        public const string FormatCode = "1115108";

        /// <summary>ФНС умеет различать версии формата документов</summary>
        /// <remarks>Битая версия 5.03; правильная версия 5.01</remarks>
        private const string Version = "5.01";
        
        /// <summary>Create a new instance</summary>
        public CorrectionInvoice()
            : base(Version)
        {
        }

        /// <summary>Корректировочный счет-фактура</summary>
        [XmlElement("Документ")]
        public CorrectionInvoiceDocument Document { get; set; }

        /// <summary>
        /// Hidden from XML and JSON so the document is written once, through the typed Document
        /// property.
        /// </summary>
        [JsonIgnore]
        [XmlIgnore]
        IXmlDocument IXmlFile.Document { get { return Document; } }

        /// <summary>
        /// Prefers the organization signer and falls back to the individual; the cast gives both ??
        /// operands the ISigner type.
        /// </summary>
        [JsonIgnore]
        [XmlIgnore]
        public override ISigner Signer { get { return Document.Signer.Organization ?? (ISigner)Document.Signer.Individual; } }

        /// <summary>Prefix used to build file identifier</summary>
        protected override string FileIdPrefix { get { return "ON_KORSFAKT"; } }

        public IInvoiceInfo GetInfo()
        {
            // Returns the correction invoice's own info, not that of the invoice it corrects.
            return Document.Info;
        }

        public IList<IDocumentInfo> GetInvoiceRevisions()
        {
            // Reports only the revision of the original invoice, not the correction's own
            // revision.
            var revision = Document.Info.InvoiceRevision;
            // Holds zero or one item; an absent revision yields an empty list rather than null.
            return revision != null
             ? new List<IDocumentInfo>
                {
                    new Invoice.InvoiceRevision(revision.Number, revision.Date)
                }
             : new List<IDocumentInfo>();
        }

        public IList<ICorrectedInvoiceInfo> GetCorrectedInvoices()
        {
            var info = Document.Info;

            // Built from the original invoice's number and date, so the result always has exactly
            // one entry.
            var invoice = new CorrectedInvoiceInfo
                {
                    Date = info.InvoiceDate,
                    Number = info.InvoiceNumber
                };

            if (info.InvoiceRevision != null)
            {
                // Attached only when present, so correcting an unrevised invoice lists no
                // revisions.
                invoice.Revisions.Add(info.InvoiceRevision);
            }

            return new List<ICorrectedInvoiceInfo> { invoice };
        }
    }
}
