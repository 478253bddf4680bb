namespace Syletro.Pellelix.Core.Data
{
    /// <summary>
    /// Итоговые суммы
    /// </summary>
    public interface ITotalsRow
    {
    }
}
