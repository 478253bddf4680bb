using System;
using System.Collections.Generic;
using Syletro.Pellelix.Api.Forms;

namespace Syletro.Pellelix.Api.Forms
{
    /// <summary>
    /// Формат информации о доставки
    /// </summary>
    [Serializable]
    public class Delivery {
        /// <summary>
        /// Конструктор
        /// </summary>
        public Delivery() {
            // Nested blocks start non-null so callers can fill fields without creating them;
            // Seller and Buyer still start null.
            Info = new DeliveryInfo();
            Contract = new DeliveryContract();
            AttachedDocuments = new List<DeliveryDocument>();
        }

        /// <summary>
        /// Идентификатор документа, служащегодля связи с системой заказчика.
        /// </summary>
        public string Id { get; set; }
        
        public DeliveryInfo Info { get; set; }

        public DeliveryContract Contract { get; set; }

        public IList<DeliveryDocument> AttachedDocuments { get; set; }

        public BuyerSeller Seller { get; set; }

        public BuyerSeller Buyer { get; set; }

        public string Comment { get; set; }

        /// <summary>
        /// Non-nullable dates default to DateTime.MinValue when not set.
        /// </summary>
        public DateTime AcceptanceDate { get; set; }

        public string OrderNumber { get; set; }

        public string WaybillNumber { get; set; }

        /// <summary>
        /// Дата оплаты доставки. Устаревшее поле.
        /// </summary>
        public DateTime PaymentDate { get; set; }

        /// <summary>
        /// Дата включения доставки в тело счета факуры. Устаревшее поле.
        /// </summary>
        public DateTime FundingDate { get; set; }

        public decimal? NetSum { get; set; }

        public decimal? VatSum { get; set; }

        /// <summary>
        /// TotalSum is always present, whereas NetSum and VatSum may be omitted.
        /// </summary>
        public decimal TotalSum { get; set; }
    }
}
