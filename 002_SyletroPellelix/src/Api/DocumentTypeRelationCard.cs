using System;
using System.Runtime.InteropServices;

namespace Syletro.Pellelix.Api
{
    /// <version>85.2.0</version>
    [Guid("A2483019-BE21-442C-9451-8487B98A15B5")]
    [ComVisible(true)]
    public class DocumentTypeRelationCard
    {
        /// <summary>
        /// Id of the card entry, separate from DocumentTypeId.
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// Id типа документа
        /// </summary>
        public int DocumentTypeId { get; set; }

        /// <summary>
        /// Наименование типа документа
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Код типа документа
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// Same flag as DocumentTypeRelation.IsAvoidanceAvailable, shown on the card.
        /// </summary>
        public bool IsAvoidanceAvailable { get; set; }
    }
}
