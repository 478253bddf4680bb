using System;
using System.Xml.Serialization;
using Syletro.Pellelix.Core;
using Syletro.Pellelix.Workflow.Xml.Common;
using Newtonsoft.Json;
using Sphere.Shared.Core;
using Sphere.Shared.Core.Xml;
using SIG = Sphere.Common.Xml.Signatures;

namespace Syletro.Pellelix.Workflow.Xml.AcceptanceCertificate
{
    /// <summary> Документ по факту сдачи-приемки выполненных работ </summary>
    [XmlRoot("Файл")]
    public class AcceptanceCertificatePerformer : RoutedDocumentXmlFile<AcceptanceCertificatePerformer, ParticipantsInfoInvoice>, IXmlFile
    {
        /// <summary> Код формы ФРДО в форматах электронного документа </summary>
        public const string FormatCode = "1175006";
        /// <summary>
        /// The same version as the customer certificate, passed to the base constructor.
        /// </summary>
        private const string Version = "5.01";

        /// <summary> Prefix идентификатора файла </summary>
        protected override string FileIdPrefix
        { get { return "DP_IAKTPRM"; } }

        /// <summary>
        /// Конструктор
        /// </summary>
        public AcceptanceCertificatePerformer() : base(Version) { }

        /// <summary> Документ по по факту сдачи-приемки выполненных работ (оказанных услуг), проектной или иной документации </summary>
        [XmlElement("Документ")]
        public PerformerDocument Document { get; set; }

        /// <summary> Файл </summary>
        [XmlIgnore] [JsonIgnore]
        IXmlDocument IXmlFile.Document { get { return Document; } }

        /// <summary>
        /// Prefers the individual signer over the organization, and throws if Document or its
        /// Signer is null.
        /// </summary>
        [XmlIgnore] [JsonIgnore]
        public override ISigner Signer { get { return Document.Signer.Individual ?? (ISigner)Document.Signer.Organization; } }
    }
}
