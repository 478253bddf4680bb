namespace Syletro.Pellelix.Api {
	/// <summary>
	/// Сведения об адресе, местоположении
	/// </summary>
	public class LocalAddress {
        /// <summary>
        /// Почтовый индекс
        /// </summary>
        public string Zip { get; set; }

        /// <summary>
        /// Код субъекта РФ
        /// </summary>
        public string RegionCode { get; set; }

        /// <summary>
        /// Район
        /// </summary>
        public string District { get; set; }

        /// <summary>
        /// Город
        /// </summary>
        public string City { get; set; }

        /// <summary>
        /// Населённый пункт
        /// </summary>
        public string Locality { get; set; }

        /// <summary>
        /// Улица
        /// </summary>
        public string Street { get; set; }
        
        /// <summary>
        /// Дом
        /// </summary>
        public string House { get; set; }

        /// <summary>
        /// Строение
        /// </summary>
        public string Building { get; set; }

        /// <summary>
        /// Квартира
        /// </summary>
        public string Flat { get; set; }
	}
}
