/*
 * Id/value pair written as one XML element carrying both as attributes, used for the TextInfo
 * lists of invoice rows and InfoField.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace Syletro.Pellelix.Api.Forms
{
    [Guid("4F85FA97-AAA3-4689-BAA8-06BA2CF03739"),
     ComVisible(true)]
    public class IdValuePair
    {
        /// <summary>
        /// XmlSerializer needs this public parameterless constructor to create instances when
        /// reading XML.
        /// </summary>
        public IdValuePair()
        {
        }

        public IdValuePair(string id, string value)
        {
            Id = id;
            Value = value;
        }

        [XmlAttribute]
        public string Id { get; set; }

        [XmlAttribute] 
        public string Value { get; set; }
    }
}
