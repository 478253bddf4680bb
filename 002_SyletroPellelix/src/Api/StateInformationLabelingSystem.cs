using System.Collections.Generic;

namespace Syletro.Pellelix.Api
{
    /// <version>128.2.104</version>
    /// <summary>
    /// Сведения о состоянии обработки транспортного пакета загрузочной системой
    /// </summary>
    public class StateInformationLabelingSystem
    {
        /// <summary>
        /// Контрольная сумма транспортного пакета
        /// </summary>  
        public string TransportPackageHashAmount { get; set; }

        /// <summary>
        /// Идентификатор транспортного пакета во внешней ИС  
        /// </summary> 
        public string TransportPackageIdInternal { get; set; }

        /// <summary>
        /// Список сведений о состоянии логического сообщения 
        /// </summary> 
        public List<LogicalMessage> LogicalMessages { get; set; }

        /// <summary>
        /// Информация об ошибках обработки транспортного
        /// пакета загрузочной системой 
        /// </summary>  
        public string ProcessingError { get; set; }
    }
}
