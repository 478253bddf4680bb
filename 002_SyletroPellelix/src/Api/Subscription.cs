/*
 * An event subscription as reported: its token, the DocumentEventType categories it covers, a
 * restriction flag and the count of unread events.
 */
using System.Runtime.InteropServices;
using Syletro.Pellelix.Core;

namespace Syletro.Pellelix.Api
{
    /// <summary>
    /// Подписка на события с числом непрочитанных событий
    /// </summary>
    [ComVisible(true)]
    [Guid("41C33DBB-C872-443C-93CF-4C8BE846692A")]
    public class Subscription
    {
        public string Token { get; set; }

        public DocumentEventType[] Categories { get; set; }

        public bool IsRestricted { get; set; }

        public long UnreadCount { get; set; }
    }
}
