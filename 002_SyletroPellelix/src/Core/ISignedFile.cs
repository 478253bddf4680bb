namespace Syletro.Pellelix.Core
{
    /// <summary>
    /// Подписанный файл
    /// </summary>
    public interface ISignedFile : IFile, ISignatureChainMchdIdentify
    {
        /// <summary>
        /// Подпись
        /// </summary>
        byte[] Signature { get; set; }
    }
}
