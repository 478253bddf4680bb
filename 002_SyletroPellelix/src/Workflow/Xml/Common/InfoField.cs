/*
 * Pairs an info-field file identifier with a text, both written as attributes.
 */
using System.Xml.Serialization;

namespace Syletro.Pellelix.Workflow.Xml.Common
{
    public class InfoField
    {
        [XmlAttribute(AttributeName = "ИдФайлИнфПол")]
        public string Id { get; set; }

        [XmlAttribute(AttributeName = "ТекстИнф")]
        public string Text { get; set; }
    }
}
