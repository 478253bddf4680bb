/*
 * Stores a person's last, first and middle names as XML attributes and exposes them through
 * IPerson.
 */
using System.Xml.Serialization;
using Newtonsoft.Json;
using Sphere.Shared.Core;


namespace Sphere.Common.Xml
{
	public class PersonName : IPerson
	{
		public PersonName()
		{
		}

		/// <summary>
		/// The person must not be null, because all three names are read from it.
		/// </summary>
		public PersonName(IPerson person)
			: this(person.LastName, person.FirstName, person.MiddleName)
		{
		}

		public PersonName(string lastName, string firstName, string middleName = null)
		{
			LastName = lastName;
			FirstName = firstName;
			MiddleName = middleName;
		}

		[XmlAttribute("Фамилия")]
		public string LastName { get; set; }

		[XmlAttribute("Имя")]
		public string FirstName { get; set; }

		[XmlAttribute("Отчество")]
		public string MiddleName { get; set; }

		public override string ToString()
		{
			// Joins the names with spaces and trims only the end, so "A B" with a null middle name
			// gives "A B" and not "A B ".
			return (LastName + " " + FirstName + " " + MiddleName).TrimEnd();
		}
	}
}
