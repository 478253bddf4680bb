namespace Syletro.Pellelix.Core
{
    /// <summary>
    /// Клиент
    /// </summary>
    public interface IClient: Sphere.Shared.Core.IPerson
    {
        /// <summary>
        /// Идентификатор
        /// </summary>
        long Id { get; set; }

        /// <summary>
        /// Тип компании
        /// </summary>
        CompanyType CompanyType { get; set; }

        /// <summary>
        /// Название
        /// </summary>
        string Name { get; set; }

        /// <summary>
        /// Полное название
        /// </summary>
        string FullName { get; set; }

        /// <summary>
        /// ИНН
        /// </summary>
        string Inn { get; set; }

        /// <summary>
        /// КПП
        /// </summary>
        string Kpp { get; set; }

        /// <summary>
        /// Номер в реестре юр. лиц
        /// </summary>
        string RegistryNumber { get; set; }
        /// <summary>
        /// Реквизиты регистрации по месту нахождения юр. лица
        /// </summary>
        string RegistrationRequisites { get; set; }

        /// <summary>
        /// Системные справочники
        /// </summary>
        Directories Directories { get; set; }

        /// <summary>
        /// Признак локальности клиента
        /// </summary>
        bool IsLocal { get; set; }
    }
}
