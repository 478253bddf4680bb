/*
 * Extends DocumentTypeClassifier with a Participant, a string Value and a ForConcreteDocumentType
 * flag.
 */
using Syletro.Pellelix.Core;

namespace Syletro.Pellelix.Api
{
    public class DocumentClassifier : DocumentTypeClassifier
    {
        public Participant Participant { get; set; }
        
        public string Value { get; set; }
        
        public bool ForConcreteDocumentType { get; set; }
    }
}
