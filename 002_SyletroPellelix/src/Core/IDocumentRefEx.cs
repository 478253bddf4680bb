namespace Syletro.Pellelix.Core
{
    /// <summary>
    /// Ссылка на документ (расширенная)
    /// </summary>
    public interface IDocumentRefEx: IDocumentRef
    {
        #region Properties

        /// <summary>
        /// Код типа документа
        /// </summary>
        string DocumentTypeCode { get; set; }

        /// <summary>
        /// Код получателя 
        /// </summary>
        string ReceiverCode { get; set; }

        #endregion
    }
}
