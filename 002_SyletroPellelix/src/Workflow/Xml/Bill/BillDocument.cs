/*
 * Holds the body of the bill: a type code attribute plus info, table and signer child elements,
 * which XmlSerializer writes under the names given in the attributes. It satisfies IXmlDocument
 * with a Knd that is always null.
 */
using System.Xml.Serialization;
using Sphere.Shared.Core.Xml;

namespace Syletro.Pellelix.Workflow.Xml.Bill
{
    public class BillDocument : IXmlDocument
    {
        public BillDocument()
        {
            // Applied before deserialization, so a document read without the Тип attribute keeps
            // "02", while one that has the attribute gets the parsed value.
            DocumentTypeCode = "02";
        }

        [XmlIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public string Knd
        {
            // Always null and ignored by both serializers, so it serves only the interface.
            get { return null; }
        }

        [XmlAttribute(AttributeName = "Тип")]
        public string DocumentTypeCode { get; set; }

        /// <summary>
        /// Сведения об ответе
        /// </summary>
        [XmlElement(ElementName = "СвСч")]
        public BillInfo Info { get; set; }

        /// <summary>
        /// Таблица ответа
        /// </summary>
        [XmlElement(ElementName = "ТаблСч")]
        public BillRows Rows { get; set; }

        /// <summary>
        /// Сведения о подписантах
        /// </summary>
        [XmlElement(ElementName = "Подписант")]
        public Common.SignerInfo Signer { get; set; }
    }
}
