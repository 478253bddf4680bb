/*
 * Carries the МЧД data tied to a signature, marked for DataContract serialization and visible to
 * COM. It implements ISignatureMchdIdentify, so the copy constructor can turn any object of that
 * interface into this concrete type.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using Syletro.Pellelix.Core;

namespace Syletro.Pellelix.Api
{
    /// <summary>
    /// Идентификация МЧД в цепочке подписи
    /// </summary>
    [Serializable]
    [DataContract]
    [ComVisible(true)]
    [Guid("744CA369-E8E7-4271-B459-7BB622A2A476")]
    public class SignatureMchdIdentify : ISignatureMchdIdentify
    {
        public SignatureMchdIdentify()
        {
        }

        /// <summary>
        /// Copies all six members. The byte arrays are shared with source, not cloned, so changing
        /// their contents shows in both objects; a null source throws NullReferenceException.
        /// </summary>
        public SignatureMchdIdentify(ISignatureMchdIdentify source)
        {
            MchdUuid = source.MchdUuid;
            MchdFileName = source.MchdFileName;
            MchdFile = source.MchdFile;
            MchdSignature = source.MchdSignature;
            MchdAccessMode = source.MchdAccessMode;
            MchdInn = source.MchdInn;
        }

        /// <summary>
        /// Only members marked DataMember take part in DataContract serialization; all six here are
        /// marked.
        /// </summary>
        [DataMember]
        public string MchdUuid { get; set; }

        [DataMember]
        public string MchdFileName { get; set; }

        [DataMember]
        public byte[] MchdFile { get; set; }

        [DataMember]
        public byte[] MchdSignature { get; set; }

        [DataMember]
        public string MchdAccessMode { get; set; }

        [DataMember]
        public string MchdInn { get; set; }
    }
}
