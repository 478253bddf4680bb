namespace Syletro.Pellelix.Api
{
    /// <summary>
    /// Запрос на аннулирование документа
    /// </summary>
    public class AvoidanceRequest
    {
        /// <summary>
        /// Основание аннулирования
        /// </summary>
        public string Reason { get; set; }
    }
}
