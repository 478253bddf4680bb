using System.Runtime.InteropServices;
using Syletro.Pellelix.Core;

namespace Syletro.Pellelix.Api {
	/// <summary>
	/// Абонент
	/// </summary>
	[ComVisible( true ), Guid( "E5C3EF18-432E-4512-A519-E9BE6AADD5F8" )]
	public class ClientRelation : AbonentName, IClientRelation {
        /// <summary>
        /// Идентификатор связи.
        /// </summary>
        public long? RelationId { get; set; }

        /// <summary>
        /// Статус
        /// </summary>
        public RequestRelationStatus Status { get; set; }
    }
}
