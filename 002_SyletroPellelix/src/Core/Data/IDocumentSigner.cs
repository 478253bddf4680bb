namespace Syletro.Pellelix.Core.Data
{
    /// <summary>
    /// Подписант документа
    /// </summary>
    public interface IDocumentSigner
    {
    }
}
