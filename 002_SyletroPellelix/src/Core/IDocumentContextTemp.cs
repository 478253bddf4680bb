using Syletro.Pellelix.Core.Data;

namespace Syletro.Pellelix.Core
{
    /// <summary>
    /// Временный контекст документа
    /// </summary>
    public interface IDocumentContextTemp
    {
        /// <summary>
        /// Клиент отправитель
        /// </summary> 
        IClient Sender { get; }

        /// <summary> 
        /// Отправитель
        /// </summary>
        IDocumentSigner Signer { get; }

        /// <summary>
        /// Формат
        /// </summary>
        FormatId Format { get; }

        /// <summary>
        /// Форма документа
        /// </summary>
        DocumentFormType FormType { get; }
    }
}
