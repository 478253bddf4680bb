/*
 * Data-contract model of a dispatch with a From/To window, a signing flag, receivers and file
 * content. It is also exposed to COM and through IDelayedDispatch.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using Syletro.Pellelix.Core;

namespace Syletro.Pellelix.Api
{
    [Serializable]
    [DataContract]
    [ComVisible(true)]
    [Guid("7D826B9D-0F7F-41A5-915A-885288B9B5FA")]
    public class DelayedDispatch : IDelayedDispatch
    {
        /// <summary>
        /// Id has no DataMember attribute, so a data-contract serializer leaves it out of the
        /// payload.
        /// </summary>
        public long Id { get; set; }

        [DataMember]
        public DateTime From { get; set; }

        [DataMember]
        public DateTime To { get; set; }

        [DataMember]
        public bool IsNeedSign { get; set; }

        [DataMember]
        public List<ClientQuery> Receivers { get; set; }

        /// <summary>
        /// Lazy interface view of Receivers that reads the list as it stands when enumerated.
        /// Receivers must be non-null when this getter is read, because Cast throws on a null
        /// source.
        /// </summary>
        IEnumerable<IClientQuery> IDelayedDispatch.Receivers
        {
            get { return Receivers.Cast<IClientQuery>(); }
        }

        [DataMember]
        public string Number { get; set; }

        [DataMember]
        public string FileName { get; set; }

        [DataMember]
        public string TypeCode { get; set; }

        [DataMember]
        public string MimeType { get; set; }

        [DataMember]
        public byte[] Content { get; set; }
    }
}
