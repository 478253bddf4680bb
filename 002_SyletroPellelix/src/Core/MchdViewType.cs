namespace Syletro.Pellelix.Core
{
    /// <summary>
    /// Тип представления доверенности
    /// </summary>
    public enum MchdViewType
    {
        /// <summary>
        /// Не указан
        /// </summary>
        None = 0,

        /// <summary>
        /// None (0) is the default of an unset field; the other values are fixed at 1 to 3.
        /// </summary>
        File = 1,

        Meta = 2,

        Paper = 3,
    }   
}
