namespace Syletro.Pellelix.Core
{
    /// <summary>
    /// Режим обмена
    /// </summary>
    public enum ExchangeMode
    {
        /// <summary>
        /// Неопределено
        /// </summary>
        None,

        /// <summary>
        /// Локальное взаимодействие
        /// </summary>
        Direct,

        /// <summary>
        /// Взаимодействие с роуминговым центром
        /// </summary>
        RoamingCenter
    }
}
