/*
 * Extends Signature with the transport document UUID, receiver and send date that it belongs to.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.InteropServices;

namespace Syletro.Pellelix.Api
{
	[Serializable]
	[DataContract]
	[ComVisible(true)]
	[Guid("B47130B2-68BB-4E7B-87E1-5DFEDAE9A750")]
	public class TransportDocumentSignatureInfo : Signature
	{
		/// <summary>
		/// Data contract members; each one serializes under its property name.
		/// </summary>
		[DataMember]
		public string TransportDocumentUuid { get; set; }
		[DataMember]
		public string Receiver { get; set; }
		[DataMember]
		public DateTime SendDate { get; set; }
	}
}
