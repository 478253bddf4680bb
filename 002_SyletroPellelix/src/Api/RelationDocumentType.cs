using System.Runtime.InteropServices;

namespace Syletro.Pellelix.Api
{
    /// <summary>
    /// Тип документа во взаимодействии с контрагентом
    /// </summary>
    [ComVisible(true)]
    [Guid("2EA91FC4-68B2-4514-8FF4-4C19EB6553B2")]
    public class RelationDocumentType : ClientRelationDocumentType
    {
    }
}
