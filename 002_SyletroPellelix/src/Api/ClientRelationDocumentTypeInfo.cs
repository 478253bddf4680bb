using Syletro.Pellelix.Core;
using System.Runtime.InteropServices;

namespace Syletro.Pellelix.Api
{
    /// <summary>
    /// Информация о виде документа
    /// </summary>
    /// <version>90.2.0</version>
    [ComVisible(true)]
    [Guid("D91B25BF-EF46-41FB-BA9D-153AFBEB3D1A")]
    public class ClientRelationDocumentTypeInfo
    {
        /// <summary>
        /// ID 
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Тип участия в документообороте 
        /// </summary>
        public DocumentRelationType? DocumentRelationType { get; set; }

        /// <summary>
        /// Код ДО
        /// </summary>
        public string EdiCode { get; set; }

    }
}
