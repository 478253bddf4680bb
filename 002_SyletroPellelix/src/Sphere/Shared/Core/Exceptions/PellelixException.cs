/*
 * Exception with a string ErrorNumber. Message is overridden to "ErrorNumber: text", so "E42" with
 * "x" reads "E42: x", while ErrorText returns the text alone. ErrorNumber survives serialization
 * through the "ErrorNumber" entry, written in GetObjectData and read in the protected constructor.
 */
using System;
using System.Globalization;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace Sphere.Shared.Core.Exceptions
{
    [Serializable]
    public class PellelixException : Exception
    {
        public PellelixException(Exception innerException, string errorNumber, string message)
            : base(message, innerException)
        {
            ErrorNumber = errorNumber;
        }

        /// <summary>
        /// The error number is empty here, so Message starts with ": ". The null message makes the
        /// base class supply its default text.
        /// </summary>
        public PellelixException()
            : this(null, string.Empty, (string)null)
        {
        }

        public PellelixException(string errorNumber)
            : this(null, errorNumber, (string)null)
        {
        }

        public PellelixException(string errorNumber, string message)
            : this(null, errorNumber, message)
        {
        }

        [StringFormatMethod("format")]
        public PellelixException(Exception innerException, string errorNumber, string format, params object[] args)
            : this(innerException, errorNumber, string.Format(CultureInfo.InvariantCulture, format, args))
        {
        }

        [StringFormatMethod("format")]
        public PellelixException(string errorNumber, string format, params object[] args)
            : this(errorNumber, string.Format(CultureInfo.InvariantCulture, format, args))
        {
        }


        protected PellelixException([NotNull] SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            Ensure.NotNull(info, nameof(info));

            ErrorNumber = info.GetString("ErrorNumber");
        }

        [field: NonSerialized]
        public string ErrorNumber { get; }

        /// <summary>
        /// Callers that rebuild a message use ErrorText to avoid repeating the code prefix that
        /// Message adds.
        /// </summary>
        public string ErrorText => base.Message;

        /// <summary>
        ///     Подстановка вызова с кодом ошибки вместо сообщения (поведение не по умолчанию)
        /// </summary>
        public override string Message => $"{ErrorNumber}: {base.Message}";

        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("ErrorNumber", ErrorNumber);
        }
    }
}
