using System;
using Syletro.Pellelix.Core;
using System.Runtime.Serialization;
using System.Runtime.InteropServices;

namespace Syletro.Pellelix.Api
{
	/// <summary>
	/// Информация о подписанте
	/// </summary>
	[Serializable]
	[DataContract]
	[ComVisible(true)]
	[Guid("DFB6C0AE-7445-4D34-A122-55DA9534F66A")]
	public class Signer
	{
		///<summary> Конструктор по умолчанию</summary>
		public Signer() { }
		/// <summary>
		/// Конструктор
		/// </summary>
		public Signer(Person person, string title)
		{
			// Sets the same two members that DataMember marks as required, so an instance built
			// this way satisfies them.
			Title = title;
			Person = person;
		}
		/// <summary>
		/// Данные лица, подписавшего доверенность
		/// </summary>
		[DataMember(IsRequired = true)]
		public Person Person { get; set; }

		/// <summary>
		/// Должность подписавшего
		/// </summary>
		[DataMember(IsRequired = true)]
		public string Title { get; set; }
	}
}
