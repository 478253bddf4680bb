using System.Runtime.InteropServices;
using Syletro.Pellelix.Core;

namespace Syletro.Pellelix.Api
{
    /// <summary>
    /// Фильтр запросов взаимодействия; его свойства уходят параметрами строки запроса
    /// </summary>
    [ComVisible(true)]
    [Guid("BA88D8BB-1B85-43D4-B647-E681B5170E76")]
    public class RelationRequestFilter
    {
        public RelationRequestSide Side { get; set; }

        public RelationRequestStatus? Status { get; set; }

        public string Inn { get; set; }

        public int? Skip { get; set; }

        public int? Take { get; set; }
    }
}
