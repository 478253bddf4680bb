using System;
using System.Runtime.InteropServices;
using Syletro.Pellelix.Core;

namespace Syletro.Pellelix.Api
{ 
  /// <summary>
  /// Значение классификатора
  /// </summary>
  [Serializable, ComVisible(true), Guid("C4F06F93-F527-4D00-9389-39BE5DB070C1")]
  public class ClassifierValue : IClassifierValue
  {
    /// <summary>
    /// Id
    /// </summary>
    public long Id { get; set; }

    /// <summary>
    /// Id классификатора
    /// </summary>
    public long ClassifierId { get; set; }

    /// <summary>
    /// Имя
    /// </summary>
    public string Value { get; set; }

    /// <summary>
    /// Активность
    /// </summary>
    public bool IsActive { get; set; }

    /// <summary>
    /// Комментарий
    /// </summary>
    public string Comments { get; set; }
  }
}
