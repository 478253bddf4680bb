using System;
using System.Runtime.InteropServices;

namespace Syletro.Pellelix.Api
{
  /// <summary>
  /// Классификатор
  /// </summary>
  [Serializable, ComVisible(true), Guid("A384FA15-7075-4164-BF9D-01F78EDBA2A9")]
  public class Classifier
  {
    /// <summary>
    /// Id
    /// </summary>
    public long Id { get; set; }

    /// <summary>
    /// Имя
    /// </summary>
    public string Name { get; set; }

    /// <summary>
    /// Комментарий
    /// </summary>
    public string Comment { get; set; }

    /// <summary>
    /// Идентификатор организации
    /// </summary>
    public long ClientId { get; set; }

    /// <summary>
    /// Возможность редактирования имени классификатора в представительстве.
    /// </summary>
    public bool IsNameEditable { get; set; }
  }
}
