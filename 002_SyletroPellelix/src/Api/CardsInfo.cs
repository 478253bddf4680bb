using System;
using System.Runtime.InteropServices;

namespace Syletro.Pellelix.Api
{
  /// <summary>
  /// Информация для получения карточек документов
  /// </summary>
  [ComVisible(true), Guid("B75420C6-1EE5-44C5-93AA-625DF8B876C2")]
  public class CardsInfo
  {
    /// <summary>
    /// Идентификаторы карточек
    /// </summary>
    public Int64[] Ids { get; set; }

    /// <summary>
    /// Признак включения информации об отношениях карточек в результирующий набор.
    /// </summary>
    public bool IncludeRelations { get; set; }

    /// <summary>
    /// Признак включения информации о вложениях карточек в результирующий набор.
    /// </summary>
    public bool IncludeAttachments { get; set; }
  }
}
