using System.Xml.Serialization;

namespace Syletro.Pellelix.Workflow.Xml.Invoice502
{
    /// <summary>Текстовая информация </summary>
    public class Info
    {
        /// <summary>Идентификатор строки с текстом (любой неповторяющийся идентификатор)</summary>
        [XmlAttribute("Идентиф")]
        public string Id { get; set; }

        /// <summary>Текст </summary>
        [XmlAttribute("Значен")]
        public string Value { get; set; }
    }
}
