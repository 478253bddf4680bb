using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Syletro.Pellelix.Api
{
    /// <summary>
    /// Every closed generic type serialises under the one contract name PagedResult.
    /// </summary>
    [Guid("D07E2977-86F9-4CCE-B70E-AB0DF09A3BC9")]
    [DataContract(Name = "PagedResult")]
    [ComVisible(true)]
    public class PagedResult<T>
    {
        /// <summary>
        /// The DataMember attribute precedes the doc comment, so the summary is not attached to the
        /// property.
        /// </summary>
        [DataMember]
        /// <summary>
        /// Результат запроса
        /// </summary>
        public List<T> Result { get; set; }

        [DataMember]
        /// <summary>
        /// Общее количество записей
        /// </summary>
        public long Total { get; set; }

        [DataMember]
        /// <summary>
        /// Сколько записей запрошено
        /// </summary>
        public long Take { get; set; }

        [DataMember]
        /// <summary>
        /// Пропущено записей
        /// </summary>
        public long Skip { get; set; }
    }
}
