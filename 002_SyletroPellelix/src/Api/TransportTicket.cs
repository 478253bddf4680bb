using System;

namespace Syletro.Pellelix.Api
{
    /// <version>128.2.104</version>
    /// <summary>
    /// Подтверждение транспортного пакета
    /// </summary>
    public class TransportTicket
    {
        /// <summary>
        /// Дата направления транспортного пакета
        /// </summary>  
        public DateTime TransportPackageSendDate { get; set; }


        /// <summary>
        /// Дата получения транспортного пакета 
        /// </summary>  
        public DateTime TransportPackageReceiveDate { get; set; }

        /// <summary>
        /// Идентификатор транспортного пакета
        /// </summary>  
        public string TransportPackageId { get; set; }

        /// <summary>
        /// EDI код ЭДО оператора-получателя  
        /// </summary>  
        public string OperatorRecipient { get; set; }

        /// <summary>
        /// Сведения о состоянии обработки транспортного пакета загрузочной системой 
        /// </summary>  
        public StateInformationLabelingSystem StateInformationLabelingSystem { get; set; }
    }
}
