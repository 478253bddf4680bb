namespace Syletro.Pellelix.Core
{
    /// <summary>
    /// Тип роумингового центра
    /// </summary>
    public enum OperatorType
    {
        /// <summary>
        /// Нет
        /// </summary>
        None,

        /// <summary>
        /// ЦСИМ
        /// </summary>
        RoamingCenterNode,

        /// <summary>
        /// Роуминг
        /// </summary>
        RTLabs,

        /// <summary>
        /// Members are numbered by position, so Replica has the implicit value 3.
        /// </summary>
        Replica
    }
}
