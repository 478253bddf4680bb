using System;
using System.Runtime.InteropServices;
using Syletro.Pellelix.Core;

namespace Syletro.Pellelix.Api
{
  /// <summary>
  /// Шаблон классификатора
  /// </summary>
  [Serializable, ComVisible(true), Guid("37996838-BFBA-438F-BF6B-B25F8F74D660")]
  public class ClassifierTemplate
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
    /// Признак обязательности
    /// </summary>
    public bool IsRequired { get; set; }

    /// <summary>
    /// Владелец
    /// </summary>
    public Participant Participant { get; set; }

    /// <summary>
    /// Только для выбора значений из списка
    /// </summary>
    public bool IsSelectOnly { get; set; }
  }
}
