namespace Syletro.Pellelix.Core
{
    /// <summary> Сведения о типе документа в связи клиентов </summary>
    public interface IClientRelationDocumentTypeInfo
    {
        /// <summary> Идентификатор </summary>
        int Id { get; }

        /// <summary> Тип связи документа </summary>
        DocumentRelationType? DocumentRelationType { get; set; }

        /// <summary> EDI-код </summary>
        string EdiCode { get; }
    }
}
