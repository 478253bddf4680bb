using System.Xml.Serialization;
using Syletro.Pellelix.Workflow.Xml.Common;
using Newtonsoft.Json;
using Sphere.Shared.Core;
using Sphere.Shared.Core.Xml;

namespace Syletro.Pellelix.Workflow.Xml.WayBill
{
    /// <summary>Расходная накладная</summary>
    [XmlRoot("Файл")]
    public class Torg12SellerTitle : RoutedDocumentXmlFile<Torg12SellerTitle, ParticipantsInfoInvoice>
    {
        /// <summary>Код документа согласно приказу ФНС от 24.07.2017 г. ММВ-7-3/255нк</summary>
        public const string FormatCode = "1175004";

        /// <summary>ФНС умеет различать версии формата документов</summary>
        /// <remarks>Битая версия 5.03; правильная версия 5.01</remarks>
        private const string Version = "5.01";

        /// <summary>Create a new instance</summary>
        public Torg12SellerTitle()
            : base(Version) { }

        /// <summary>Расходная накладная</summary>
        [XmlElement("Документ")]
        public Torg12ForSellerDocument Document { get; set; }

        /// <summary>
        /// Explicit implementation so the shared file interface sees the typed document without a
        /// second serialized element.
        /// </summary>
        [JsonIgnore]
        [XmlIgnore]
        IXmlDocument IXmlFile.Document { get { return Document; } }

        /// <summary>
        /// An individual signer takes precedence over an organization. If Document or its Signer is
        /// null this throws.
        /// </summary>
        [JsonIgnore]
        [XmlIgnore]
        public override ISigner Signer { get { return Document.Signer.Individual ?? (ISigner)Document.Signer.Organization; } }

        /// <summary>Prefix used to build file identifier</summary>
        protected override string FileIdPrefix { get { return "DP_OTORG12"; } }
    }
}
