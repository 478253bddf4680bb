namespace Syletro.Pellelix.Core
{
    /// <summary>
    /// Параметр со строковым кодом
    /// </summary>
    public interface IStringKeyValue : IKeyValue<string, string>
    {
    }
}
