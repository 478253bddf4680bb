/*
 * Describes a receipt signer as a job title plus a name element, implementing ISigner for code
 * that reads signers generically.
 */
using System.Xml.Serialization;
using Newtonsoft.Json;
using Sphere.Shared.Core;


namespace Sphere.Common.Xml.Receipts
{
	public class ReceiptSignerInfo : ISigner
	{
		public ReceiptSignerInfo()
		{
		}

		public ReceiptSignerInfo(string title, PersonName person)
		{
			Title = title;
			Person = person;
		}

		public ReceiptSignerInfo(ISigner signer)
		{
			Title = signer.Title;
			// Copies the name into a new PersonName, so the Person property holds the concrete
			// type that the serializer writes.
			Person = new PersonName(signer.Person);
		}

		[XmlAttribute("Должность")]
		public string Title { get; set; }

		[XmlElement("ФИО")]
		public PersonName Person { get; set; }

		/// <summary>
		/// The explicit interface member returns Person as IPerson and is ignored by both
		/// serializers, so the name is written only once.
		/// </summary>
		[JsonIgnore]
		[XmlIgnore]
		IPerson ISigner.Person { get { return Person; } }
	}
}
