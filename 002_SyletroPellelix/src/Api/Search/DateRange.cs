using System;
using System.Runtime.InteropServices;

namespace Syletro.Pellelix.Api.Search
{
    /// <summary>
    /// Интервал дат; незаданная граница не ограничивает поиск
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    [Guid("593E948A-DF12-4A02-82E0-137127A57679")]
    public class DateRange
    {
        public DateTime? From { get; set; }

        public DateTime? To { get; set; }
    }
}
