using System.Collections.Generic;
using Syletro.Pellelix.Core;

namespace Syletro.Pellelix.Api
{
    /// <version>124.2.102</version>
    /// <summary>
    /// Карточка пакета
    /// </summary>
    public class PackageCardAdmin : BasePackageCard
    {
        ///<summary>
        /// Документы
        ///</summary>
        public IList<PackageDocumentAdmin> Documents { get; set; }
    }
}
