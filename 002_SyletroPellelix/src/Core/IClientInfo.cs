using System;
using Syletro.Pellelix.Core.Data;
using Sphere.Shared.Core;

namespace Syletro.Pellelix.Core
{
    /// <summary> Информация о клиенте </summary>
    public interface IClientInfo : IClient, IPerson, ITotalsRow
    {
        /// <summary> Код </summary>
        string Code { get; set; }

        /// <summary> Доступ к архиву </summary>
        bool IsArchiveAccess { get; set; }

        /// <summary> Дата создания </summary>
        DateTime? Created { get; set; }
    }
}
