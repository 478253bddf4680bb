using System.Xml.Serialization;

namespace Syletro.Pellelix.Workflow.Xml.Bill
{
    /// <summary> Зарезервированная НСУД область информации </summary>
    public class ExtraInfo
    {
        /// <summary> Идентификатор какого-либо случая </summary>
        [XmlAttribute("Идентиф")]
        public string Key { get; set; }

        /// <summary> Значение поля </summary>
        [XmlAttribute("Значен")]
        public string Value { get; set; }
    }
}
