namespace Syletro.Pellelix.Core
{
    /// <summary>
    /// Тип технологического документа
    /// </summary>
    public enum TechnologicalReceiptType
    {
        /// <summary>
        /// Нет
        /// </summary>
        NotExist = -1,
        /// <summary>
        /// Implicit numbering continues from -1, so None is 0 and UnknownId is 3. Sended then
        /// restarts at 10.
        /// </summary>
        None,
        Success,
        Error,
        UnknownId,
        Sended = 10,
        Delivered,
        RoamingError
    }
}
