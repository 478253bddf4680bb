namespace Syletro.Pellelix.Api
{
  /// <summary>
  /// Обновленное представление клиента.
  /// </summary>
  public class ClientShortInfo
  {
    /// <summary>
    /// Id
    /// </summary>
    public long Id { get; set; }

    /// <summary>
    /// Наименование
    /// </summary>
    public string Name { get; set; }

    /// <summary>
    /// ИНН
    /// </summary>
    public string Inn { get; set; }

    /// <summary>
    /// КПП
    /// </summary>
    public string Kpp { get; set; }

    /// <summary>
    /// Признак головного
    /// </summary>
    public bool IsHead { get; set; }
  }
}
