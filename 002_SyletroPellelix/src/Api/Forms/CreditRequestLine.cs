namespace Syletro.Pellelix.Api.Forms
{
    /// <summary>
    /// Описание элемента списка в Формате запроса получения информации о кредитном предложении
    /// </summary>
    public class CreditRequestLine
    {
        /// <summary>
        /// Порядковый номер
        /// </summary>
        public int LineNumber { get; set; }

        /// <summary>
        /// Наименование товаров/услуг
        /// </summary>
        public string Name { get; set; }
    }
}
