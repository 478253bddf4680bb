/*
 * A domestic address mapped field by field onto XML attributes, from the postal code and region
 * code down to the street, house, building and flat.
 */
namespace Syletro.Pellelix.Workflow.Xml
{
    using System.Xml.Serialization;

    public class LocalAddress
    {
        /// <summary>
        /// Почтовый индекс
        /// </summary>
        [XmlAttribute("Индекс")]
        public string Zip { get; set; }

        /// <summary>
        /// Код региона
        /// </summary>
        [XmlAttribute("КодРегион")]
        public string RegionCode { get; set; }

        /// <summary>
        /// Every part is an optional string: XmlSerializer writes no attribute for a null value,
        /// and nothing here checks that required parts are present.
        /// </summary>
        [XmlAttribute("Район")]
        public string District { get; set; }

        [XmlAttribute("Город")]
        public string City { get; set; }

        [XmlAttribute("НаселПункт")]
        public string Locality { get; set; }

        [XmlAttribute("Улица")]
        public string Street { get; set; }

        [XmlAttribute("Дом")]
        public string House { get; set; }

        [XmlAttribute("Корпус")]
        public string Building { get; set; }

        [XmlAttribute("Кварт")]
        public string Flat { get; set; }
    }
}
