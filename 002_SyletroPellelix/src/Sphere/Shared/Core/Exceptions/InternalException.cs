/*
 * A plain Exception subclass with message and inner-exception constructors. The format overloads
 * use the invariant culture.
 */
using System;
using System.Globalization;
using System.Runtime.Serialization;

namespace Sphere.Shared.Core.Exceptions
{
    [Serializable]
    public class InternalException : Exception
    {
        /// <summary>
        /// Unlike PellelixException, this type carries no error code.
        /// </summary>
        public InternalException(Exception innerException, string message)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// The cast to string picks the (Exception, string) constructor rather than the params
        /// format overload, leaving the message null.
        /// </summary>
        public InternalException()
            : this(null, (string)null)
        {
        }

        public InternalException(string message)
            : this(null, message)
        {
        }

        [StringFormatMethod("format")]
        public InternalException(Exception innerException, string format, params object[] args)
            : this(innerException, string.Format(CultureInfo.InvariantCulture, format, args))
        {
        }

        [StringFormatMethod("format")]
        public InternalException(string format, params object[] args)
            : this(string.Format(CultureInfo.InvariantCulture, format, args))
        {
        }


        protected InternalException([NotNull] SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
