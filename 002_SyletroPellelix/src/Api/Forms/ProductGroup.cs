namespace Syletro.Pellelix.Api.Forms {
    /// <summary>
    /// Product group names kept in fields N4, N5 and N6.
    /// </summary>
    public class ProductGroup {
        /// <summary>
        /// Наименование группы товаров G3
        /// </summary>
        public string N4 { get; set; }

        /// <summary>
        /// Наименование группы товаров G5
        /// </summary>
        public string N5 { get; set; }
        
        /// <summary>
        /// Наименование группы товаров G6
        /// </summary>
        public string N6 { get; set; }
    }
}
