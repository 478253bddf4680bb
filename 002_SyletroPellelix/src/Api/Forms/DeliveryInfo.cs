using System;
using Syletro.Pellelix.Api.Forms;

namespace Syletro.Pellelix.Api.Forms
{
    [Serializable]
    public class DeliveryInfo {
        /// <summary>
        /// Date defaults to DateTime.MinValue when not set.
        /// </summary>
        public string Number { get; set; }

        public DateTime Date { get; set; }

        /// <summary>
        /// Идентификатор документа, служащегодля связи с системой заказчика.
        /// </summary>
        public long? Id { get; set; }
    }
}
