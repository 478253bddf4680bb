/*
 * Extends PellelixException with an integer HTTP status. Every constructor funnels into the
 * (Exception, int, string, string) one. The HttpStatusCode enum overloads cast to int, and the
 * format overloads format with the invariant culture. Without an explicit status, the code is 400
 * BadRequest.
 */
using System;
using System.Globalization;
using System.Net;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace Sphere.Shared.Core.Exceptions
{
    [Serializable]
    [PublicAPI]
    public class ApiException : PellelixException
    {
        public ApiException(Exception innerException, int httpStatusCode, string errorNumber, string message)
            : base(innerException, errorNumber, message)
        {
            HttpStatusCode = httpStatusCode;
        }

        public ApiException(Exception innerException, HttpStatusCode httpStatusCode, string errorNumber, string message)
            : this(innerException, (int)httpStatusCode, errorNumber, message)
        {
        }

        /// <summary>
        /// Wraps an existing PellelixException as the inner exception and copies its ErrorNumber
        /// and ErrorText. Copying Message instead would double the prefix: for "E1" and "bad" the
        /// result reads "E1: bad", not "E1: E1: bad". A null argument gives a null number and
        /// message.
        /// </summary>
        public ApiException(PellelixException exception, int httpStatusCode)
            : this(exception, httpStatusCode, exception?.ErrorNumber, exception?.ErrorText)
        {
        }

        public ApiException(PellelixException exception, HttpStatusCode httpStatusCode)
            : this(exception, httpStatusCode, exception?.ErrorNumber, exception?.ErrorText)
        {
        }

        [StringFormatMethod("format")]
        public ApiException(Exception innerException, int httpStatusCode, string errorNumber, string format,
            params object[] args)
            : this(innerException, httpStatusCode, errorNumber, string.Format(CultureInfo.InvariantCulture, format, args))
        {
        }

        [StringFormatMethod("format")]
        public ApiException(Exception innerException, HttpStatusCode httpStatusCode, string errorNumber, string format,
            params object[] args)
            : this(innerException, (int)httpStatusCode, errorNumber, string.Format(CultureInfo.InvariantCulture, format, args))
        {
        }

        [StringFormatMethod("format")]
        public ApiException(int httpStatusCode, string errorNumber, string format, params object[] args)
            : this(null, httpStatusCode, errorNumber, string.Format(CultureInfo.InvariantCulture, format, args))
        {
        }

        [StringFormatMethod("format")]
        public ApiException(HttpStatusCode httpStatusCode, string errorNumber, string format, params object[] args)
            : this((int)httpStatusCode, errorNumber, string.Format(CultureInfo.InvariantCulture, format, args))
        {
        }


        public ApiException(int httpStatusCode, string errorNumber, string message)
            : this(null, httpStatusCode, errorNumber, message)
        {
        }

        public ApiException(HttpStatusCode httpStatusCode, string errorNumber, string message)
            : this((int)httpStatusCode, errorNumber, message)
        {
        }

        public ApiException(string errorNumber, string message)
            : this(System.Net.HttpStatusCode.BadRequest, errorNumber, message)
        {
        }

        /// <summary>
        /// The status is not kept by field serialization. It travels as the "HttpStatusCode" entry
        /// written in GetObjectData and read here, so both names must stay equal.
        /// </summary>
        protected ApiException([NotNull] SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            Ensure.NotNull(info, nameof(info));

            HttpStatusCode = info.GetInt32("HttpStatusCode");
        }

        [field: NonSerialized]
        public int HttpStatusCode { get; }

        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("HttpStatusCode", HttpStatusCode);
        }
    }
}
