/*
 * Base for versioned XML files that share id, program version and format version attributes.
 * Subclasses supply the signer and company name, which are never serialized.
 */
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Sphere.Shared.Core;

namespace Sphere.Common.Xml
{
	public abstract class XmlFile<T> : SerializableObject<T>
		where T : SerializableObject<T>
	{
		/// <summary>
		/// AppVersion is always taken from the system version, while Id stays null until it is
		/// assigned.
		/// </summary>
		protected XmlFile(string fileFormatVersion)
		{
			AppVersion = Constants.SystemVersion;
			FormatVersion = fileFormatVersion;
		}

		[XmlAttribute("ИдФайл")]
		public string Id { get; set; }

		[XmlAttribute("ВерсПрог")]
		public string AppVersion { get; set; }

		[XmlAttribute("ВерсФорм")]
		public string FormatVersion { get; set; }

		[JsonIgnore]
		[XmlIgnore]
		public abstract ISigner Signer { get; }

		[JsonIgnore]
		[XmlIgnore]
		public abstract string CompanyName { get; }
	}
}
