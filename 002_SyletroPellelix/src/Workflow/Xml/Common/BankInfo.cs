/*
 * Adds account and city attributes to Bank; XmlSerializer writes these and the inherited
 * attributes on the same element.
 */
using System.Xml.Serialization;

namespace Syletro.Pellelix.Workflow.Xml.Common
{
    public class BankInfo : Bank
    {
        [XmlAttribute(AttributeName = "Счет")]
        public string Account { get; set; }

        [XmlAttribute(AttributeName = "Город")]
        public string City { get; set; }
    }
}
