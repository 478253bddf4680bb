using System;
using Syletro.Pellelix.Core;
using System.Runtime.Serialization;
using System.Runtime.InteropServices;

namespace Syletro.Pellelix.Api
{
	/// <summary>
	/// Информация необходимая для акцепта ТОРГ-12
	/// </summary>
	[Serializable]
	[DataContract]
	[ComVisible(true)]
	[Guid("41344830-6AA8-4B94-BF8A-86F9E33D32F9")]
	public class Torg12AcceptInfo
	{
		/// <summary>
		/// Информация о подразделении организации, работник которого был уполномочен совершать сделки от имени юридического лица, включая основания уполномочия
		/// </summary>
		[DataMember(IsRequired = true)]
		public Warrant Warrant { get; set; }
		
		/// <summary>
		/// Лицо, передавшее груз
		/// </summary>
		[DataMember(IsRequired = true)]
		public Signer Acceptor { get; set; }
		
		/// <summary>
		/// Лицо, получивше груз
		/// </summary>
		[DataMember(IsRequired = true)]
		public Signer Consignee { get; set; }

		/// <summary>
		/// Дата действия
		/// </summary>
		[DataMember(IsRequired = true)]
		public DateTime Date { get; set; }

		/// <summary>
		/// Комментарий
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public string Comment { get; set; }
	}
}
