namespace Syletro.Pellelix.Workflow.Xml
{
    using System.Xml.Serialization;

    using Newtonsoft.Json;

    using Sphere.Shared.Core;

    /// <summary>
    /// Базовый класс для XML-файла документа
    /// </summary>
    public abstract class XmlFile<T> : SerializableObject<T> where T : SerializableObject<T>
    {
        /// <summary>
        /// Подписант
        /// </summary>
        [JsonIgnore, XmlIgnore]
        public abstract ISigner Signer { get; }

        protected XmlFile()
        {
            // Every file gets this program version by default. Callers may overwrite it
            // afterwards.
            AppVersion = Constants.SystemVersion;
        }

        protected XmlFile(string fileFormatVersion)
            : this()
        {
            // Chains to the parameterless constructor first, so AppVersion is set as well.
            FormatVersion = fileFormatVersion;
        }

        /// <summary>
        /// ИД файла
        /// </summary>
        [XmlAttribute("ИдФайл")]
        public string Id { get; set; }

        /// <summary>
        /// Версия программы
        /// </summary>
        [XmlAttribute("ВерсПрог")]
        public string AppVersion { get; set; }

        /// <summary>
        /// Версия формата
        /// </summary>
        [XmlAttribute("ВерсФорм")]
        public string FormatVersion { get; set; }
    }
}
