using System;
using Syletro.Pellelix.Core;
using System.Runtime.Serialization;
using System.Runtime.InteropServices;

namespace Syletro.Pellelix.Api
{
	/// <summary>
	/// Информация о лице, по которому выписана доверенность
	/// </summary>
	[Serializable]
	[DataContract]
	[ComVisible(true)]
	[Guid("3A7F757D-806B-40AD-93F5-D6983A67F3FF")]
	public class WarrantSubject : Signer
	{
		/// <summary>
		/// Доверитель и организация (кем выдана доверенность, наименование увеличенное до 1000 символов)
		/// </summary>
		[DataMember(IsRequired = true)]
		public string Info { get; set; }
	}
}
