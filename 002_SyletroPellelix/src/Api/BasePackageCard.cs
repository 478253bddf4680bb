using System.Web;

namespace Syletro.Pellelix.Api
{
  /// <summary>
  /// Package header: id, name, and whether to send it on synchronisation.
  /// </summary>
  public class BasePackageCard
  {
    /// <summary>
    /// ID пакета
    /// </summary>
    public long Id { get; set; }
    /// <summary>
    /// Имя пакета
    /// </summary>
    public string Name { get; set; }
    /// <summary>
    /// Признак отправки пакета при синхронизации. 
    /// </summary>
    public bool IsSendSync { get; set; }
  }
}
