using System.Runtime.InteropServices;

namespace Syletro.Pellelix.Api
{
    /// <summary>
    /// Вид документа для р-з клиента
    /// </summary>
    /// <version>90.2.0</version>
    [Guid("C78F9774-4E77-4A15-B4DA-8D39E7A6386D")]
    [ComVisible(true)]
    public class ClientRelationDocumentType : ClientRelationDocumentTypeInfo
    {
        /// <summary>
        /// Код типа документа
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// Наименование типа документа
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Выбран
        /// </summary>
        public bool IsSelected { get; set; }

        /// <summary>
        /// По умолчанию
        /// </summary>
        public bool IsEdiCodeDefault { get; set; }
    }
}
