using System;
using System.Collections.Generic;

namespace Syletro.Pellelix.Api.Forms
{
    /// <summary>
    /// Формат запроса получения информации о кредитном предложении
    /// </summary>
    public class CreditRequest
    {
        /// <summary>
        /// Конструктор класса
        /// </summary>
        public CreditRequest()
        {
            // Starts empty so lines can be added directly.
            Requests = new List<CreditRequestLine>();
        }

        /// <summary>
        /// Номер запроса. Присваивается при формировании запроса, указывается при загрузке запроса         
        /// </summary> 
        public string Id { get; set; }

        /// <summary>
        /// Порядковый номер запроса. Присваивается при формировании запроса, указывается при загрузке запроса
        /// </summary>
        public string Number { get; set; }

        /// <summary>
        /// Дата формирования запроса
        /// </summary>
        public DateTime Date { get; set; }

        /// <summary>
        /// Список наименований предлагаемых к покупке товаров/услуг
        /// </summary>
        public List<CreditRequestLine> Requests { get; set; }
    }
}
