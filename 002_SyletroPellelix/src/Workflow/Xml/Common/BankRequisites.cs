/*
 * Pairs an account number attribute with a nested СвБанк element that carries the Bank details.
 */
using System.Xml.Serialization;

namespace Syletro.Pellelix.Workflow.Xml.Common
{
    public class BankRequisites
    {
        [XmlAttribute(AttributeName = "НомерСчета")]
        public string Number { get; set; }

        [XmlElement(ElementName = "СвБанк")]
        public Bank Bank { get; set; }
    }
}
