/*
 * Maps the root "Файл" element of a bill file onto a routed-document base. It gives that base a
 * fixed version string and the "BILL" file id prefix, and exposes the signer taken from the nested
 * document's signer block.
 */
using System.Xml.Serialization;
using Sphere.Shared.Core;

namespace Syletro.Pellelix.Workflow.Xml.Bill
{
    [XmlRoot(ElementName = "Файл")]
    public class Bill : RoutedDocumentXmlFile<Bill, Common.ParticipantsInfo>
    {
        public const string Prefix = "BILL";

        private const string Version = "1.01";

        public Bill() : base(Version)
        {
        }
        [XmlElement(ElementName = "Документ")]
        public BillDocument Document { get; set; }

        [Newtonsoft.Json.JsonIgnore]
        [XmlIgnore]
        public override ISigner Signer
        {
            // Prefers the individual signer and falls back to the organization; the cast gives
            // both operands of ?? the common type ISigner.
            get { return Document.Signer.Individual ?? (ISigner)Document.Signer.Organization; }
        }

        protected override string FileIdPrefix { get { return Prefix; } }
    }
}
