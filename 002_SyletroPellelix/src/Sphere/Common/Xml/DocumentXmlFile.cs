/*
 * Extends the XML file base for document files, requiring each subclass to create a new file id,
 * optionally from a given date.
 */
using System;
using System.Xml.Serialization;
using Sphere.Shared.Core;
using Sphere.Shared.Core.Xml;

namespace Sphere.Common.Xml
{
	public abstract class DocumentXmlFile<T> : XmlFile<T>, IDocumentXmlFile<T>
        where T : SerializableObject<T>
	{
		protected DocumentXmlFile(string fileFormatVersion)
			: base(fileFormatVersion)
		{
		}

		public abstract void CreateNewId(DateTime? date = null);
	}
}
