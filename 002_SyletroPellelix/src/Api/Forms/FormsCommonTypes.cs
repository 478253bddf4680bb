using System;
using System.Runtime.InteropServices;

namespace Syletro.Pellelix.Api.Forms
{
	/// <summary>
	/// Информация об абоненте
	/// </summary>
	[Serializable]
	public class Abonent
	{
		/// <summary>
		/// Код абонента
		/// </summary>
		public string Code { get; set; }

		/// <summary>
		/// ИНН
		/// </summary>
		public string Inn { get; set; }

		/// <summary>
		/// Наименование
		/// </summary>
		public string Name { get; set; }
	}

	/// <summary>
	/// Информация об адресе
	/// </summary>
	[Serializable]
	[ComVisible(true)]
	[Guid("374412C4-5FBC-4C2E-A6B5-8C922241F65B")]
	public class Address
	{
		/// <summary>
		/// Данные местного адреса
		/// </summary>
		public LocalAddress Local { get; set; }

		/// <summary>
		/// Данные иностранного адреса
		/// </summary>
		public ForeignAddress Foreign { get; set; }

		/// <summary>
		/// Адрес в формате ГАР
		/// </summary>
		public GarAdress Gar { get; set; }

		/// <summary>
		/// Адрес в произвольной форме
		/// </summary>
		public InfAdress Inf { get; set; }
	}

	/// <summary>
	/// Информация о банке
	/// </summary>
	[Serializable]
	public class Bank
	{
		/// <summary>
		/// Наименование банка
		/// </summary>
		public string Name { get; set; }

		/// <summary>
		/// Код банка
		/// </summary>
		public string Code { get; set; }
	}

	/// <summary>
	/// Расширенная информация о банке
	/// </summary>
	[Serializable]
	public class BankInfo : Bank
	{
		/// <summary>
		/// Номер счета
		/// </summary>
		public string Account { get; set; }

		/// <summary>
		/// Город
		/// </summary>
		public string City { get; set; }
	}

	/// <summary>
	/// Банковские реквизиты
	/// </summary>
	[Serializable]
	public class BankRequisites
	{
		/// <summary>
		/// Номер счета
		/// </summary>
		public string Number { get; set; }

		/// <summary>
		/// Информация о банке
		/// </summary>
		public Bank Bank { get; set; }
	}
}
