namespace Syletro.Pellelix.Core
{
    /// <summary>
    /// Тип подписантка
    /// </summary>
    public enum SignerType
    {
        /// <summary>
        /// Физ. лицо.
        /// </summary>
        Individual,

        /// <summary>
        /// Организация.
        /// </summary>
        Organization,

        /// <summary>
        /// Лицо, которое подсисывает документ, вместе с юр. лицом
        /// </summary>
        Physical
    }
}
