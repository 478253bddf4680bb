using System;
using Syletro.Pellelix.Core;
using System.Runtime.Serialization;
using System.Runtime.InteropServices;

namespace Syletro.Pellelix.Api
{
	/// <summary>
	/// Информация о лице, подписывающем доверенность
	/// </summary>
	[Serializable]
	[DataContract]
	[ComVisible(true)]
	[Guid("B186AAFB-AB18-447F-8448-0851DCC19755")]
	public class WarrantIssuer : WarrantSubject
	{
		/// <summary>
		/// Полное наименование организации
		/// </summary>
		[DataMember(IsRequired = true)]
		public string Organization { get; set; }
	}
}
