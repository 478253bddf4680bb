using System.Collections.Generic;
using System.Xml.Serialization;

namespace Syletro.Pellelix.Workflow.Xml.Invoice502
{
    /// <summary> Информационное поле файла обмена электронными документами</summary>
    public class InfoField
    {
        /// <summary> Create a new instance</summary>
        public InfoField()
        {
            // Initialised so callers can add entries without a null check. An empty list writes no
            // elements.
            TextInfo = new List<Info>();
        }

        /// <summary> Идентификатор файла (информационного поля) </summary>
        [XmlAttribute("ИдФайлИнфПол")]
        public string Id { get; set; }

        /// <summary> Текстовая информация </summary>
        [XmlElement("ТекстИнф")]
        public List<Info> TextInfo { get; set; }
    }
}
