namespace Syletro.Pellelix.Core
{
    /// <summary> Тип документа в связи клиентов </summary>
    public interface IClientRelationDocumentType : IClientRelationDocumentTypeInfo
    {
        /// <summary> Код </summary>
        string Code { get; set; }

        /// <summary> Наименование </summary>
        string Name { get; }

        /// <summary> Выбран ли тип </summary>
        bool IsSelected { get; set; }

        /// <summary> Выбран ли тип по умолчанию </summary>
        bool IsDefaultSelected { get; }

        /// <summary> Используется ли EDI-код по умолчанию </summary>
        bool IsEdiCodeDefault { get; set; }
    }
}
