using Syletro.Pellelix.Core;

namespace Syletro.Pellelix.Api
{
    /// <summary>
    /// Информация о коде ЭДО
    /// </summary>
    public class EdiCode : IEdiCode
    {
        /// <summary>
        /// ИД оператора ЭДО
        /// </summary>
        public long OperatorId { get; set; }
        /// <summary>
        /// Код ЭДО
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// Код оператора
        /// </summary>
        public string OperatorCode { get; set; }
        /// <summary>
        /// ID фронтальной системы
        /// </summary>
        public string FrontalSystemId { get; set; }
    }
}
