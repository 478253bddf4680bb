namespace Syletro.Pellelix.Core
{
    /// <summary>
    /// Код ЭДИ
    /// </summary>
    public interface IEdiCode
    {
        /// <summary>
        /// Идентификатор роумингового центра
        /// </summary>
        long OperatorId { get; }

        /// <summary>
        /// Код роумингового центра
        /// </summary>
        string OperatorCode { get; }

        /// <summary>
        /// Код
        /// </summary>
        string Code { get; }

        /// <summary>
        /// Идентификатор фронтальной системы
        /// </summary>
        string FrontalSystemId { get; set; }
    }
}
