using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Syletro.Pellelix.Core;
using JetBrains.Annotations;

namespace Syletro.Pellelix.Api
{
    /// <version>100.2.0</version>
    /// <summary>
    /// Карточка пакета
    /// </summary>
    [Guid("CDDD6569-99DD-48E0-9ABE-41244D93F110")]
    [ComVisible(true)]
    public class PackageCard : BasePackageCard
    {
        ///<summary>
        /// Документы
        ///</summary>
        public IList<PackageDocument> Documents { get; set; }
    }
}
