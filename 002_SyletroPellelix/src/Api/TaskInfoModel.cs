/*
 * Data-contract record of a task for a document, with its creation time and an optional user. All
 * four members carry DataMember and are serialized.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Syletro.Pellelix.Api
{
    [DataContract]
    [ComVisible(true)]
    [Guid("6DD17FAE-8CB8-4F32-9EB0-4680183C780D")]
    public class TaskInfoModel
    {
        [DataMember]
        public long TaskId { get; set; }
        
        [DataMember]
        public long DocumentId { get; set; }
        
        [DataMember]
        public DateTime Created { get; set; }
        
        [DataMember]
        public long? UserId { get; set; }
    }
}
