namespace Syletro.Pellelix.Api
{
    /// <summary>
    /// Сведения о виде документа
    /// </summary>
    public class DocumentTypeClassifier : Classifier
    {
        /// <summary>
        /// Id вида документа
        /// </summary>
        public int DocumentTypeId { get; set; }

        /// <summary>
        /// Признак обязательного вида документа
        /// </summary>
        public bool IsRequired { get; set; }
        
        /// <summary>
        /// Признак единственного вида документа
        /// </summary>
        public bool IsSelectOnly { get; set; }
    }
}
