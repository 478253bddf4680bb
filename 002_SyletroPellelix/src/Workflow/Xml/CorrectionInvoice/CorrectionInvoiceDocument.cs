/*
 * Holds the body of a correction invoice: the format code attribute plus info, rows and signer
 * elements, each under a fixed XML name.
 */
using System.Xml.Serialization;
using Syletro.Pellelix.Workflow.Xml.Common;
using Sphere.Shared.Core.Xml;

namespace Syletro.Pellelix.Workflow.Xml.CorrectionInvoice
{
    public class CorrectionInvoiceDocument : IXmlDocument
    {
        /// <summary>Create a new instance</summary>
        public CorrectionInvoiceDocument()
        {
            // Same value as CorrectionInvoice.FormatCode; the two literals must stay equal.
            Knd = "1115108";
        }

        /// <summary>Идентификатор формата документа.</summary>
        [XmlAttribute("КНД")]
        public string Knd { get; set; }

        [XmlElement("СвКСчФ")]
        public CorrectionInvoiceInfo Info { get; set; }

        [XmlElement("ТаблКСчФ")]
        public CorrectionInvoiceRows Rows { get; set; }

        [XmlElement("Подписант")]
        public SignerInfo Signer { get; set; }
    }
}
