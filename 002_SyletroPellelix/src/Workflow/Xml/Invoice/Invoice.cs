using System.Xml.Serialization;
using Syletro.Pellelix.Workflow.Xml.Common;
using Newtonsoft.Json;
using Sphere.Shared.Core;
using Sphere.Shared.Core.Xml;

namespace Syletro.Pellelix.Workflow.Xml.Invoice
{
    /// <summary>Счёт-фактура</summary>
    [XmlRoot("Файл")]
    public class Invoice : RoutedDocumentXmlFile<Invoice, ParticipantsInfo>, IInvoice
    {
        /// <summary>Код документа согласно приказу ФНС от 24.07.2017 г. ММВ-7-3/255нк</summary>
        public const string FormatCode = "1115101";

        /// <summary>ФНС умеет различать версии формата документов</summary>
        /// <remarks>Битая версия 5.03; правильная версия 5.01</remarks>
        private const string Version = "5.01";
        
        /// <summary>Create a new instance</summary>
        public Invoice()
            : base(Version)
        {
        }

        /// <summary>Invoice</summary>
        [XmlElement("Документ")]
        public InvoiceDocument Document { get; set; }

        /// <summary>
        /// Exposes the typed document through the non-generic file interface. Ignored by both
        /// serializers so it is not emitted twice.
        /// </summary>
        [JsonIgnore]
        [XmlIgnore]
        IXmlDocument IXmlFile.Document { get { return Document; } }

        /// <summary>
        /// An individual signer wins over an organization, which is the reverse of the correction
        /// invoice. A missing Document or Signer throws.
        /// </summary>
        [JsonIgnore]
        [XmlIgnore]
        public override ISigner Signer { get { return Document.Signer.Individual ?? (ISigner)Document.Signer.Organization; } }

        /// <summary>Prefix used to build file identifier</summary>
        protected override string FileIdPrefix { get { return "ON_SFAKT"; } }

        /// <summary>
        /// Returns the header info, or null when Document is set but Info is not. Throws if
        /// Document is null.
        /// </summary>
        public IInvoiceInfo GetInfo()
        {
            return Document.Info;
        }
    }
}
