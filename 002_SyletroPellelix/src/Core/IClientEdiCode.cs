namespace Syletro.Pellelix.Core
{
    /// <summary>
    /// Код ЭДИ (расширение)
    /// </summary>
    public interface IClientEdiCode: IEdiCode
    {
        /// <summary>
        /// Название роумингового центра
        /// </summary>
        string OperatorName { get; }

        /// <summary>
        /// Признак того, что код ЭДИ является текущим для пары кодов (операторов)
        /// </summary>
        bool IsCurrent { get; }

        /// <summary>
        /// Признак того, что код ЭДИ активный
        /// </summary>
        bool IsActive { get; }

        /// <summary>
        /// Признак того, что код ЭДИ является кодом по умолчанию для оператора
        /// </summary>
        bool IsDefault { get; }

        /// <summary>
        /// Наименование фронтальной системы
        /// </summary>
        string FrontalSystemName { get; }

        /// <summary>
        /// Идентификатор компании
        /// </summary>
        long CompanyId { get; }
    }
}
