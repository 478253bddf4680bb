/*
 * Holds the parts of a postal address, each written as a Russian-named XML attribute. All parts
 * are plain strings, so codes keep leading zeros and no part is validated.
 */
using System.Xml.Serialization;
using Newtonsoft.Json;


namespace Sphere.Common.Xml
{
	public class LocalAddress
	{
		[XmlAttribute("Индекс")]
		public string Zip { get; set; }
		[XmlAttribute("КодРегион")]
		public string RegionCode { get; set; }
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
