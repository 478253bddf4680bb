/*
 * Carries an HTTP status code and an optional error number alongside the exception message. Every
 * shorter constructor passes nulls on to the four-argument constructor, which sets both
 * properties.
 */
using System;
using System.Net;
using System.Runtime.InteropServices;


namespace Syletro.Pellelix.Api
{
	[Guid("52EA5F15-1214-4A0F-90B0-747F03686FE4")]
	[ComVisible(true)]
	public class ClientException : Exception
	{
		public ClientException(int httpStatusCode)
			: this(httpStatusCode, null, null)
		{
		}

		public ClientException(int httpStatusCode, string message)
			: this(httpStatusCode, null, message, null)
		{ }

		public ClientException(int httpStatusCode, string errorNumber, string message)
			: this(httpStatusCode, errorNumber, message, null)
		{ }

		/// <summary>
		/// When the message is null or empty, the base message is built from the error number and
		/// the status code shown both as its enum name and as a number, so 404 gives NotFound(404).
		/// </summary>
		public ClientException(int httpStatusCode, string errorNumber, string message, Exception innerException)
			: base(string.IsNullOrEmpty(message)
				? string.Format("Ошибка: {0} - {1}({2})", errorNumber, (HttpStatusCode) httpStatusCode, httpStatusCode)
				: message, innerException)
		{
			HttpStatusCode = httpStatusCode;
			ErrorNumber = errorNumber;
		}

		public int HttpStatusCode { get; private set; }

		public string ErrorNumber { get; private set; }
	}
}
