namespace Syletro.Pellelix.Api.Forms
{
    /// <summary>
    /// Иностранная организация
    /// </summary>
    public class ForeignOrganization
    {        
        /// <summary>
        /// Информация о статусе производителя иностранного товара 2 – организация; 3 – ИП
        /// </summary>
        public string Status { get; set; }

        /// <summary>
        /// Цифровой код страны происхождения (по ОКСМ)
        /// </summary>
        public string CountryCode { get; set; }

        /// <summary>
        /// Наименование страны
        /// </summary>
        public string CountryName { get; set; }

        /// <summary>
        /// Краткое наименование иностранной организации
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Info for logger
        /// </summary>        
        public override string ToString()
        {
            // Returns only the name, which may be null.
            return Name;
        }
    }
}
