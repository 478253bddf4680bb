/*
 * Describes an API error; under XmlSerializer it is an exception element, with the code in an
 * errorNumber attribute and the message as text content.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace Syletro.Pellelix.Api
{
    /// <version>43.2.0</version>
    /// <summary>
    /// Ошибки API
    /// </summary>
    [Serializable]
    [XmlRoot("exception")]
    [ComVisible(true)]
    [Guid("F460FACF-7102-4EB5-BC38-152F12586436")]
    public class ExceptionDetails
    {
        /// <summary>
        /// XmlSerializer needs this public parameterless constructor to create the object.
        /// </summary>
        public ExceptionDetails() { }

        public ExceptionDetails(string errorNumber, string message)
        {
            ErrorNumber = errorNumber;
            Message = message;
        }

        [XmlAttribute("errorNumber")]
        public string ErrorNumber { get; set; }
        [XmlText]
        public string Message { get; set; }
    }
}
