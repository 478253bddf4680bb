using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using Syletro.Pellelix.Core;

namespace Syletro.Pellelix.Api {
	/// <summary>
	/// Сведения о принятии акта выполненных работ (оказанных услуг).
	/// </summary>
	[Serializable, DataContract, Guid( "F7C1EBAD-07D6-435E-92AA-003793C61161" ), ComVisible( true )]
	public class AcceptanceCertificateAcceptInfo {
		/// <summary>
		/// (1..*) Сведения об уполномоченном лице Покупателя, подписавшего документ.
		/// </summary>
		[DataMember( IsRequired = true )]
		public Signer Acceptor { get; set; }

		/// <summary>
		/// (0..1) Сведения о действии ИП на основании доверенности.
		/// </summary>
		/// <remarks>Обязательно, если "Сведения об уполномоченном лице Покупателя" - сведения о ФЛ.</remarks>
		[DataMember( IsRequired = true )]
		public Warrant Warrant { get; set; }

		/// <summary>
		/// Признак принятия.
		/// </summary>
		[DataMember( IsRequired = true )]
		public Actions Action { get; set; }

		/// <summary>
		/// Дата подписания.
		/// </summary>
		[DataMember( IsRequired = true )]
		public DateTime Date { get; set; }

		/// <summary>
		/// (0..1) Обоснование в случае отказа от приемки
		/// </summary>
		/// <remarks>Обязательно, если Action = Reject</remarks>
		[DataMember( EmitDefaultValue = false )]
		public string Comment { get; set; }

		/// <summary>
		/// (0..1) Претензия
		/// </summary>
		[DataMember( EmitDefaultValue = false )]
		public string Claim { get; set; }
	}
}
