using System;
using Syletro.Pellelix.Api.Forms;

namespace Syletro.Pellelix.Api.Forms
{
    /// <summary>
    /// Информация о договоре факторинга
    /// </summary>
    [Serializable]
    public class FactorContract {
        /// <summary>
        /// Номер договора
        /// </summary>
        public string Number { get; set; }

        /// <summary>
        /// Дата договора
        /// </summary>
        public DateTime Date { get; set; }

        /// <summary>
        /// Код валюты
        /// </summary>
        public string CurrencyCode { get; set; }

        /// <summary>
        /// Full amount of liabilities
        /// </summary>
        public decimal TotalSum { get; set; }
    }
}
