namespace Syletro.Pellelix.Core
{
    /// <summary>
    /// Классификатор документа
    /// </summary>
    public interface IDocumentClassifier : IDocumentTypeClassifier
    {
        /// <summary>
        /// Участник
        /// </summary>
        Participant Participant { get; }

        /// <summary>
        /// Значение
        /// </summary>
        string Value { get; }

        /// <summary>
        /// Признак того, что классификатор конкретного типа документа
        /// </summary>
        bool ForConcreteDocumentType { get; }
    }
}
