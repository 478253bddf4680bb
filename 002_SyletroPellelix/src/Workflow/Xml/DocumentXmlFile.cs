namespace Syletro.Pellelix.Workflow.Xml
{
    using System;
    using System.Xml.Serialization;

    using Newtonsoft.Json;

    using Sphere.Shared.Core;
    using Sphere.Shared.Core.Xml;

    /// <summary>
    /// Абстрактный класс для документа ЭДО, который сам выставляет свой ИД
    /// </summary>
    public abstract class DocumentXmlFile<T> : XmlFile<T>, IDocumentXmlFile<T> where T : SerializableObject<T>
    {
        /// <summary> Префих для ИД электронного документа </summary>
        [JsonIgnore, XmlIgnore]
        protected abstract string FileIdPrefix { get; }

        /// <summary>
        /// Создать новый ИД файла
        /// </summary>
        public abstract void CreateNewId(DateTime? date = null);

        /// <summary>
        /// The format version is forwarded to XmlFile and ends up in the ВерсФорм attribute.
        /// </summary>
        protected DocumentXmlFile(string fileFormatVersion)
            : base(fileFormatVersion)
        {
        }
    }
}
