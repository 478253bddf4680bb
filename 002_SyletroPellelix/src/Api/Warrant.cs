using System;
using Syletro.Pellelix.Core;
using System.Runtime.Serialization;
using System.Runtime.InteropServices;

namespace Syletro.Pellelix.Api
{
	/// <summary>
	/// Информация о подразделении организации, работник которого был уполномочен совершать сделки от имени юридического лица, включая основания уполномочия
	/// </summary>
	[Serializable]
	[DataContract]
	[ComVisible(true)]
	[Guid("3CBE5552-3F9E-46C6-A255-947BAE6DB287")]
	public class Warrant
	{
		/// <summary>
		/// Лицо, подписывающее доверенность
		/// </summary>
		[DataMember(IsRequired = true)]
		public WarrantIssuer Issuer { get; set; }
		
		/// <summary>
		/// Лицо, по которому выписана доверенность
		/// </summary>
		[DataMember(IsRequired = true)]
		public WarrantSubject Subject { get; set; }
		
		/// <summary>
		/// Дата выдачи
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public DateTime? Date { get; set; }

		/// <summary>
		/// Номер
		/// </summary>
		[DataMember(IsRequired = true)]
		public string Number { get; set; }
	}
}
