namespace Syletro.Pellelix.Core
{
    /// <summary>
    /// Тип связи документа
    /// </summary>
    public enum DocumentRelationType
    {
        /// <summary>
        /// Промышленный документ
        /// </summary>
        Productive,

        /// <summary>
        /// Тестовый документ
        /// </summary>
        Test
    }
}
