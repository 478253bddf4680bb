namespace Syletro.Pellelix.Core.Data
{
    /// <summary>
    /// Формат документа
    /// </summary>
    public class FormatId
    {
    }
}
