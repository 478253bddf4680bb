using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Sphere.Shared.Core.Xml;

namespace Syletro.Pellelix.Api.Forms
{
	/// <summary>
	/// Документ XML формата
	/// </summary>
	[Serializable]
	[ComVisible(true)]
	[Guid("E71FAEE1-7829-46D7-AF87-B248235B87D3")]
	[XmlSchema("BILL_01_00_03")]
	public class Bill100
	{
		/// <summary>
		/// GUID
		/// </summary>
		public string Id { get; set; }

		/// <summary>
		/// Информация об извещении
		/// </summary>
		public Bill100Document Document { get; set; }
	}

	/// <summary>
	/// Информация об извещении
	/// </summary>
	[Serializable]
	public class Bill100Document
	{
		/// <summary>
		/// Номер
		/// </summary>
		public string Number { get; set; }

		/// <summary>
		/// Дата
		/// </summary>
		public DateTime Date { get; set; }

		/// <summary>
		/// Код валюты
		/// </summary>
		public string CurrencyCode { get; set; }

		/// <summary>
		/// Идентификатор и наименование договора и условия его исполнения
		/// </summary>
		public StringKeyValue Info { get; set; }

		/// <summary>
		/// Строка с информацией о товаров или услугах
		/// </summary>
		public List<Bill100Row> Rows { get; set; }

		/// <summary>
		/// Строка общих сумм
		/// </summary>
		public TotalRow TotalRow { get; set; }

		/// <summary>
		/// Продавец
		/// </summary>
		public BillBuyerSeller Seller { get; set; }
		/// <summary>
		/// Покупатель
		/// </summary>
		public BillBuyerSeller Buyer { get; set; }
	}

	/// <summary>
	/// Строка с информацией о товаров или услугах
	/// </summary>
	[Serializable]
	public class Bill100Row
	{
		/// <summary>
		/// Наименование товара, услуги
		/// </summary>
		public string Name { get; set; }

		/// <summary>
		/// Единица измерения
		/// </summary>
		public string Unit { get; set; }

		/// <summary>
		/// Кол-во
		/// </summary>
		public decimal? Amount { get; set; }

		/// <summary>
		/// Цена
		/// </summary>
		public decimal? Price { get; set; }

		/// <summary>
		/// Сумма без НДС
		/// </summary>
		public decimal NetSum { get; set; }

		/// <summary>
		/// Сумма с НДС
		/// </summary>
		public decimal TotalSum { get; set; }

		/// <summary>
		/// Дополнительная информация
		/// </summary>
		public string InfoField { get; set; }

		/// <summary>
		/// Вид налога на добавленную стоимость
		/// </summary>
		public string VatType { get; set; }

		/// <summary>
		/// Сумма НДС
		/// </summary>
		public decimal? VatSum { get; set; }
	}

	/// <summary>
	/// Информация об адресе
	/// </summary>
	[Serializable]
	public class BillAddress
	{
		/// <summary>
		/// Данные местного адреса
		/// </summary>
		public LocalAddress Local { get; set; }

		/// <summary>
		/// Данные иностранного адреса
		/// </summary>
		public ForeignAddress ForeignInfo { get; set; }
	}

	/// <summary>
	/// Информация о банке продавца (покупателя)
	/// </summary>
	[Serializable]
	public class BillBankInfo : Bank
	{
		/// <summary>
		/// Номер корреспондентского счета банка
		/// </summary>
		public string CorrespondingAccount { get; set; }

		/// <summary>
		/// Город
		/// </summary>
		public string City { get; set; }
	}

	/// <summary>
	/// Информация о банковских реквизитов продавца (покупателя)
	/// </summary>
	[Serializable]
	public class BillBillingRequisites
	{
		/// <summary>
		/// Номер счета продавца (покупателя)
		/// </summary>
		public string Number { get; set; }

		/// <summary>
		/// Информация о банке продавца (покупателя)
		/// </summary>
		public BillBankInfo Bank { get; set; }
	}

	/// <summary>
	/// Информация о продавце (покупателе)
	/// </summary>
	[Serializable]
	public class BillBuyerSeller
	{
		/// <summary>
		/// Информация об идентификации продавца (покупателя)
		/// </summary>
		public BillBuyerSellerRequisites Identification { get; set; }

		/// <summary>
		/// Информация об адресе продавца (покупателя)
		/// </summary>
		public BillAddress Address { get; set; }

		/// <summary>
		/// Информация о банковских реквизитов продавца (покупателя)
		/// </summary>
		public BillBillingRequisites Requisites { get; set; }
	}

	/// <summary>
	/// Информация об идентификации продавца (покупателя)
	/// </summary>
	[Serializable]
	public class BillBuyerSellerRequisites
	{
		/// <summary>
		/// Организация
		/// </summary>
		public Organization Organization { get; set; }

		/// <summary>
		/// Индивидуальный предприниматель
		/// </summary>
		public BillIndividual IndividualSigner { get; set; }

		/// <summary>
		/// Строковое представление
		/// </summary>
		/// <returns>Организация или фамилия пользователя</returns>
		public override string ToString()
		{
			// An organization takes precedence over an individual, and when both are null the text
			// is empty rather than null.
			if (Organization == null)
				return IndividualSigner == null ? string.Empty : IndividualSigner.ToString();
			// When both are set, IndividualSigner is ignored.
			return Organization.ToString();
		}
	}
}
