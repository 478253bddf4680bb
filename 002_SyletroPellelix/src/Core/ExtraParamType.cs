namespace Syletro.Pellelix.Core
{
    /// <summary> Тип дополнительных параметров </summary>
    public enum ExtraParamType
    {
        /// <summary> Нет </summary>
        None = 0,

        /// <summary> Информационные поля </summary>
        InfoFields = 1,

        /// <summary> Свойства </summary>
        Properties = 2,
    }
}
