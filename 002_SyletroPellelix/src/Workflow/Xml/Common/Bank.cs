/*
 * Plain holder for a bank's name, code and correspondent account, all written as attributes of one
 * element; XmlSerializer leaves null values out.
 */
using System.Xml.Serialization;

namespace Syletro.Pellelix.Workflow.Xml.Common
{
    public class Bank
    {
        [XmlAttribute(AttributeName = "НаимБанк")]
        public string Name { get; set; }

        [XmlAttribute(AttributeName = "БИК")]
        public string Code { get; set; }

        [XmlAttribute(AttributeName = "КорСчет")]
        public string CorrespondingAccount { get; set; }
    }
}
