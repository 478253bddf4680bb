/*
 * Holds a subscriber card exposed to COM under a fixed GUID: id, CompanyType, short and full
 * names, INN, KPP, registry number and requisites, plus three person-name parts; it is a plain
 * property bag with no checks.
 */
using System.Runtime.InteropServices;
using Syletro.Pellelix.Core;

namespace Syletro.Pellelix.Api
{
    /// <summary>
    /// Абонент: организация или индивидуальный предприниматель
    /// </summary>
    [ComVisible(true), Guid("71ABE889-060A-414F-8854-52F246402FA3")]
    public class Client
    {
        public long Id { get; set; }

        public CompanyType CompanyType { get; set; }

        public string Name { get; set; }

        public string FullName { get; set; }

        public string Inn { get; set; }

        public string Kpp { get; set; }

        public string RegistryNumber { get; set; }

        public string RegistrationRequisites { get; set; }

        public string LastName { get; set; }

        public string FirstName { get; set; }

        public string MiddleName { get; set; }
    }
}
