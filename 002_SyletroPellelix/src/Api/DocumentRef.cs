/*
 * Refers to a document by Number and a nullable Date, so a reference may carry a number without a
 * date.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Syletro.Pellelix.Api
{
    [Serializable]
    [ComVisible(true)]
    [Guid("95740F88-D5BB-4EA4-867A-938F84D452A6")]
    [DataContract]
    public class DocumentRef
    {
        [DataMember]
        public string Number { get; set; }

        [DataMember]
        public DateTime? Date { get; set; }
    }
}
