namespace Syletro.Pellelix.Core
{
    /// <summary>
    /// Поддержка наименования абонента
    /// </summary>
    public interface IAbonentName: Sphere.Shared.Core.IAbonent
    {
        /// <summary>
        /// Идентификатор
        /// </summary>
        long Id { get; set; }

        /// <summary>
        /// КПП
        /// </summary>
        string Kpp { get; }
    }
}
