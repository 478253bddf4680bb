/*
 * Links a document Id to an optional parent; ParentId and Relation are both nullable and are set
 * independently of each other.
 */
using System.Runtime.InteropServices;
using Syletro.Pellelix.Core;

namespace Syletro.Pellelix.Api
{
    [ComVisible(true)]
    [Guid("6D713D0F-3D8D-4583-A0EB-A6FDBDC155DC")]
    public class DocumentRelation
    {
        public long Id { get; set; }

        public long? ParentId { get; set; }

        public RelationType? Relation { get; set; }

        public string Description { get; set; }
    }
}
