namespace Syletro.Pellelix.Core
{
    /// <summary>
    /// Классификатор типа документа
    /// </summary>
    public interface IDocumentTypeClassifier : IClassifier
    {
        /// <summary>
        /// Вид документа
        /// </summary>
        int DocumentTypeId { get; }

        /// <summary>
        /// Обязательность
        /// </summary>
        bool IsRequired { get; }

        /// <summary>
        /// Только из существующих значений
        /// </summary>
        bool IsSelectOnly { get; }

    }
}
