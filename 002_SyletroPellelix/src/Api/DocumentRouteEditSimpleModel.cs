/*
 * Edited route for one document; Stages has no initializer, so it is null until assigned.
 */
using System.Collections.Generic;
using Syletro.Pellelix.Core;

namespace Syletro.Pellelix.Api
{
    public class DocumentRouteEditSimpleModel
    {
        public long DocumentId { get; set; }
        
        public List<Stage> Stages { get; set; }
        
        public Participant Participant { get; set; }
    }
}
