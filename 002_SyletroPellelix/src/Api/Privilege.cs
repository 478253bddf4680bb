namespace Syletro.Pellelix.Api
{
    /// <summary> Привилегия </summary>
    public class Privilege
    {
        /// <summary> Идентификатор </summary>
        public long Id { get; set; }

        /// <summary> Идентификатор родителя </summary>
        public long ParentId { get; set; }

        /// <summary> Наименование </summary>
        public string Name { get; set; }

        /// <summary> Краткое наименование </summary>
        public string ShortName { get; set; }

        /// <summary> Идентификатор группы </summary>
        public long GroupId { get; set; }

        /// <summary> Наименование группы </summary>
        public string GroupName { get; set; }

        /// <summary> Доступна ли привилегия </summary>
        public bool IsAvailable { get; set; }
    }
}
