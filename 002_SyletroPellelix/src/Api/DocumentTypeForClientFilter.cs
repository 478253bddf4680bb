using System.Runtime.InteropServices;

namespace Syletro.Pellelix.Api
{
    /// <version>70.2.0</version>
    [Guid("68AF969E-7325-4D91-9D69-80EE09ADE2E1")]
    [ComVisible(true)]
    public class DocumentTypeForClientFilter
    {
        /// <summary>
        /// Фильтр по Id типа документа
        /// </summary>
        public long? DocumentTypeId { get; set; }


        /// <summary>
        /// Фильтр по строке поиска
        /// </summary>
        public string SearchStr { get; set; }


        /// <summary>
        /// Фильтр по признаку возможности аннулирования
        /// false - без фильтрации 
        /// true - фильтр по типу документа с признаком "Доступен отказ от подписания" равном true
        /// </summary>
        public bool? IsAvoidanceAvailable { get; set; }
    }
}
