/*
 * An address that serializes as either a domestic element or a foreign element; a null one is left
 * out.
 */
namespace Syletro.Pellelix.Workflow.Xml
{
	using System.Xml.Serialization;

    public class AddressInfo
	{
		[XmlElement("АдрРФ")]
		public LocalAddress Local { get; set; }

		[XmlElement("АдрИно")]
		public ForeignAddress Foreign { get; set; }
	}
}
