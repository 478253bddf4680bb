using System.Runtime.InteropServices;
using Syletro.Pellelix.Core;

namespace Syletro.Pellelix.Api
{
    /// <summary>
    /// Запрос на создание подписки; достаточно одной категории
    /// </summary>
    [ComVisible(true)]
    [Guid("E5EB6C5F-F0A7-4431-8233-CC2BB1199461")]
    public class SubscriptionRequest
    {
        public DocumentEventType[] Categories { get; set; }
    }
}
