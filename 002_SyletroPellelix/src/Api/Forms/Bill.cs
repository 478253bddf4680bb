using System;
using Syletro.Pellelix.Core;
using System.Runtime.InteropServices;
using Sphere.Shared.Core.Xml;

namespace Syletro.Pellelix.Api.Forms
{
	/// <summary>
	/// Документ XML формата
	/// </summary>
	[Serializable]
	[ComVisible(true)]
	[Guid("141A0B25-795B-4CB5-8D7C-BF05EF3F6DF7")]
	[XmlSchema("BILL_01_01_01")]
	public class Bill
	{
		/// <summary>
		/// GUID
		/// </summary>
		public string Id { get; set; }

		/// <summary>
		/// Информация о сторонах участницах сделки
		/// </summary>
		public ParticipantsInfo Participants { get; set; }

		/// <summary>
		/// Информация об извещении
		/// </summary>
		public BillDocument Document { get; set; }
	}
}
