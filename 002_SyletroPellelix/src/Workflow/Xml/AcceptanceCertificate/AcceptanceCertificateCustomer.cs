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
    /// <summary> Документ по факту отказа исполнителю в выполнении работ, отказа заказчику от выполнения работ, приемки выполненных работ (сдачи и приемки оказанных услуг) </summary>
    [XmlRoot("Файл")]
    public class AcceptanceCertificateCustomer : RoutedDocumentXmlFile<AcceptanceCertificateCustomer, ParticipantsInfoInvoice>, IXmlFile
    {
        /// <summary> Код формы ФРДО в форматах электронного документа </summary>
        public const string FormatCode = "1175007";
        /// <summary>
        /// This version string goes to the base class constructor and is shared with the performer
        /// certificate.
        /// </summary>
        private const string Version = "5.01";

        /// <summary> Prefix идентификатора файла </summary>
        protected override string FileIdPrefix
        { get { return "DP_ZAKTPRM"; } }

        /// <summary>
        /// Конструктор
        /// </summary>
        public AcceptanceCertificateCustomer() : base(Version) { }

        /// <summary> Документ по факту отказа исполнителю в выполнении работ, отказа заказчику от выполнения работ, приемки выполненных работ (сдачи и приемки оказанных услуг) </summary>
        [XmlElement("Документ")]
        public CustomerDocument Document { get; set; }

        /// <summary> Файл </summary>
        [JsonIgnore]
        [XmlIgnore]
        IXmlDocument IXmlFile.Document { get { return Document; } }

        /// <summary>
        /// The individual signer wins when both are set. A null Document or Signer throws here,
        /// since this getter does no null check.
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        public override ISigner Signer { get { return Document.Signer.Individual ?? (ISigner)Document.Signer.Organization; } }

        /// <summary>
        /// Генерация нового идентификатора файла
        /// </summary>
        public override void CreateNewId(DateTime? date = null)
        {
            // Uses the local current date when none is given, so two calls either side of midnight
            // give different file ids.
            var localDate = date ?? DateTime.Today;
            // The "D" format gives 36 characters with hyphens, and it is upper-cased to fix the
            // case of the id.
            var guid = Guid.NewGuid().ToString("D", System.Globalization.CultureInfo.InvariantCulture).ToUpperInvariant();
            // For example, with sender A1, buyer B2 and 15 March 2024 this gives
            // DP_ZAKTPRM_A1_B2_20240315_<GUID>. It needs Participants to be set before the call.
            Id = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}_{1}_{2}_{3:yyyyMMdd}_{4}", FileIdPrefix, Participants.SenderCode, Participants.BuyerCode, localDate, guid);
        }
    }
}
