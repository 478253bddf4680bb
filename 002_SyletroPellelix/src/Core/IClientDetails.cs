using Sphere.Shared.Core;

namespace Syletro.Pellelix.Core
{
    /// <summary> Подробные сведения о клиенте </summary>
    public interface IClientDetails : IClient, IPerson, IClientOperationProperties
    {
        /// <summary> Идентификатор головной организации </summary>
        long? ParentId { get; set; }

        /// <summary> Код налогового органа </summary>
        string TaxAuthorityCode { get; set; }

        /// <summary> Есть ли филиалы </summary>
        bool IsExistsBranch { get; set; }

        /// <summary> Код страны </summary>
        string CountryCode { get; set; }
    }
}
