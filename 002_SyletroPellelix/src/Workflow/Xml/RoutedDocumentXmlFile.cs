namespace Syletro.Pellelix.Workflow.Xml
{
    using System;
    using System.Globalization;
    using System.Xml.Serialization;

    using Newtonsoft.Json;

    using Sphere.Shared.Core;
    using Sphere.Shared.Core.Xml;

    /// <summary>
    /// Базовый класс для файла с документом, доставка которого осуществляется через ЭДО
    /// </summary>
    public abstract class RoutedDocumentXmlFile<TDocument, TParticipantsInfo> : DocumentXmlFile<TDocument>, IRoutedDocumentXmlFile
        where TDocument : SerializableObject<TDocument>
        where TParticipantsInfo : IParticipantsInfo
    {
        protected RoutedDocumentXmlFile(string fileFormatVersion)
            : base(fileFormatVersion)
        {
        }

        /// <summary>
        /// Участники
        /// </summary>
        [XmlElement("СвУчДокОбор")]
        public TParticipantsInfo Participants { get; set; }

        /// <summary>
        /// Explicit implementation that exposes the typed participants through the non-generic
        /// interface.
        /// </summary>
        IParticipantsInfo IRoutedDocumentXmlFile.Participants
        {
            get { return Participants; }
        }

        /// <summary>
        /// Человек, который создал/отправил документ, внутренний код в системе ЭДО
        /// </summary>
        [XmlIgnore, JsonIgnore]
        public virtual string SenderCode
        {
            // Throws when Participants is null. Derived titles may return a different
            // participant's code.
            get { return Participants.SenderCode; }
        }

        /// <summary>
        /// Создать новый ИД файла
        /// </summary>
        public override void CreateNewId(DateTime? date = null)
        {
            // When no date is passed, today's date is used, so the id carries the creation day.
            // Only the date part goes into the id.
            var idDate = date ?? DateTime.Today;
            // The "D" format gives 36 hyphenated characters, upper-cased so every id has the same
            // letter case.
            var rndGuid = Guid.NewGuid().ToString("D", CultureInfo.InvariantCulture).ToUpperInvariant();

            // Layout is prefix_buyer_sender_yyyyMMdd_GUID, for example
            // DP_PTORG12_B1_S1_20240115_<upper-case GUID>. Participants must be set before this
            // call, or it throws.
            Id = string.Format("{0}_{1}_{2}_{3:yyyyMMdd}_{4}",
                FileIdPrefix,
                Participants.BuyerCode,
                Participants.SenderCode,
                idDate,
                rndGuid);
        }
    }
}
