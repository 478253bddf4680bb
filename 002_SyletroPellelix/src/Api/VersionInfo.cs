using System.Runtime.InteropServices;

namespace Syletro.Pellelix.Api
{
	/// <summary>
	/// Версия сборки
	/// </summary>
	[ComVisible(true)]
	[Guid("21C2ECB4-2A44-498F-ACE4-98738C971E72")]
	public class VersionInfo
	{
		/// <summary>
		/// Версия сборки
		/// </summary>
		public string AssemblyVersion { get; set; }
	}
}
