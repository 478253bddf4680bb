/*
 * The buyer's title file for a TORG-12 waybill, under a root Файл element. It passes format
 * version 5.01 to its base and uses the DP_PTORG12 prefix, so the inherited CreateNewId builds ids
 * shaped like DP_PTORG12_{buyer code}_{participants' sender code}_{yyyyMMdd}_{upper-case GUID}.
 */
namespace Syletro.Pellelix.Workflow.Xml.WayBill
{
    using System.Xml.Serialization;

    using Syletro.Pellelix.Workflow.Xml.Common;

    using Newtonsoft.Json;

    using Sphere.Shared.Core;
    using Sphere.Shared.Core.Xml;

    [XmlRoot("Файл")]
    public class Torg12BuyerTitle : RoutedDocumentXmlFile<Torg12BuyerTitle, ParticipantsInfoInvoice>, IXmlFile
    {
        /// <summary> Код Торг-12 </summary>
        public const string FormatCode = "1175005";

        /// <summary> Версия форматки </summary>
        private const string Version = "5.01";

        public Torg12BuyerTitle()
            : base(Version)
        {
        }
        
        [XmlElement("Документ")]
        public Torg12ForBuyerDocument Document { get; set; }

        [XmlIgnore, JsonIgnore]
        IXmlDocument IXmlFile.Document
        {
            get { return Document; }
        }

        /// <summary>
        /// Reports the buyer's code as the sender code; CreateNewId does not use this property and
        /// reads Participants.SenderCode directly.
        /// </summary>
        [XmlIgnore, JsonIgnore]
        public override string SenderCode
        {
            get { return Participants.BuyerCode; }
        }

        [XmlIgnore, JsonIgnore]
        public override ISigner Signer
        {
            // Returns the individual signer when it is set and implements ISigner; otherwise it
            // falls back to the organization signer, which may itself be null.
            get
            {
                var signer = Document.Signer.Individual
                    as ISigner;
                return signer ?? Document.Signer.Organization;
            }
        }

        protected override string FileIdPrefix
        {
            get { return "DP_PTORG12"; }
        }
    }
}
