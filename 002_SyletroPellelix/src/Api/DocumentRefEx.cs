/*
 * Adds a document type code and a receiver code to the inherited Number and Date, and implements
 * IDocumentRefEx.
 */
using System;
using System.Runtime.InteropServices;
using Syletro.Pellelix.Core;

namespace Syletro.Pellelix.Api
{
    [Serializable]
    [ComVisible(true)]
    [Guid("5E9CCD15-5CB0-40BA-BBC7-407B392436A4")]
    public class DocumentRefEx : DocumentRef, IDocumentRefEx
    {
        public string DocumentTypeCode { get; set; }

        public string ReceiverCode { get; set; }
    }
}
