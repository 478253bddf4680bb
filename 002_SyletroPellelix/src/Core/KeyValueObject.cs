using System;
using System.Runtime.InteropServices;

namespace Syletro.Pellelix.Core
{
    /// <summary>
    /// Доборный реквизит документа с числовым ключом
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    [Guid("E1B1F5F7-3E64-4A32-A87E-37ED67FA41CD")]
    public class KeyValueObject : IKeyValue<long, string>
    {
        public long Key { get; set; }

        public string Value { get; set; }
    }
}
