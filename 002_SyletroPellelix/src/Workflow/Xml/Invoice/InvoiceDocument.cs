/*
 * Holds the body of an ordinary invoice: format code, invoice info, rows and signer, each
 * serialized under a fixed element name.
 */
using System.Xml.Serialization;
using Syletro.Pellelix.Workflow.Xml.Common;
using Sphere.Shared.Core.Xml;

namespace Syletro.Pellelix.Workflow.Xml.Invoice
{
    [XmlRoot("ДокументТип")]
    public class InvoiceDocument : IXmlDocument
    {
        /// <summary>Create a new instance</summary>
        public InvoiceDocument()
        {
            // Same value as Invoice.FormatCode; both literals must change together.
            Knd = "1115101";
        }

        /// <summary>Идентификатор формата документа.</summary>
        [XmlAttribute("КНД")]
        public string Knd { get; set; }

        [XmlElement("СвСчФакт")]
        public InvoiceInfo Info { get; set; }

        [XmlElement("ТаблСчФакт")]
        public InvoiceRows Rows { get; set; }

        [XmlElement("Подписант")]
        public SignerInfo Signer { get; set; }
    }
}
