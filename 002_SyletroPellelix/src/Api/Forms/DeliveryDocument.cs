using System;
using Syletro.Pellelix.Api.Forms;

namespace Syletro.Pellelix.Api.Forms
{
    /// <summary>
    /// Сведения по счет фактуре
    /// </summary>
    [Serializable]
    public class DeliveryDocument {
        /// <summary>
        /// Parties start null; unlike Delivery, no constructor creates them.
        /// </summary>
        public BuyerSeller Buyer { get; set; }

        public BuyerSeller Shipper { get; set; }

        /// <summary>
        /// Идентификатор документа, служащегодля связи с системой заказчика.
        /// </summary>
        public long? Id { get; set; }

        /// <summary>
        /// Тип документа
        /// </summary>
        public string Type { get; set; }

        /// <summary>
        /// Номер документа
        /// </summary>
        public string Number { get; set; }

        /// <summary>
        /// Дата документа
        /// </summary>
        public DateTime? Date { get; set; }

        /// <summary>
        /// Дата поставки
        /// </summary>
        public DateTime? DeliveryDate { get; set; }

        /// <summary>
        /// Наименование
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Номер заказа
        /// </summary>
        public string OrderNumber { get; set; }

        /// <summary>
        /// Сумма без ндс
        /// </summary>
        public decimal? NetSum { get; set; }

        /// <summary>
        /// Сумма с ндс
        /// </summary>
        public decimal? VatSum { get; set; }

        /// <summary>
        /// Полная сумма
        /// </summary>
        public decimal? TotalSum { get; set; }
    }
}
