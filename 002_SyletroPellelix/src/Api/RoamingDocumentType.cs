/*
 * Gathers roaming document type codes as public string constants of a sealed class, grouped into
 * regions; nothing here computes or validates them. Because they are const, each value is copied
 * into every assembly that uses it at compile time, so changing a value needs those callers
 * rebuilt.
 */
namespace Syletro.Pellelix.Api
{
	/// <summary>
	/// Тип роуминг документа
	/// </summary>
	public sealed class RoamingDocumentType
	{
		/// <summary>
		/// Неформализованный документ
		/// </summary>
		public const string Unformalized = "Неформализованный";

		#region ФНС
		public const string CommodityNote = "ТН";
		public const string WayBill = "ТТН";
		/// <summary>
		/// This value is also a prefix of ReconciliationReport, both acceptance certificate titles
		/// and the ActSver codes, so a starts-with test on it matches all of them.
		/// </summary>
		public const string Act = "Акт";
		public const string ReconciliationReport = "АктСверки";
		public const string MoneyOrder = "ПлатПоруч";
		public const string Contract = "Договор";
		public const string Order = "Заказ";
		public const string Invoice = "СФ";
		public const string RejectSignature = "ОтказПодписи";
		public const string ReceiveNotice = "ИзвещениеОПолучении";
		public const string ClarificationNotice = "УведомлениеОбУточнении";
		public const string AvoidanceRequest = "ПредложениеОбАннулировании";
		public const string Torg12SellerTitle = "Торг12ТитулПродавца";
		public const string Torg12BuyerTitle = "Торг12ТитулПокупателя";
		public const string AcceptanceCertificateCustomerTitle = "АктТитулЗаказчика";
		public const string AcceptanceCertificatePerformerTitle = "АктТитулИсполнителя";
		public const string StructuredData = "СтруктурированныеДанные";
		/// <summary>
		/// The UPD invoice forms are built by concatenation: UpdInvoiceSellerInfo is this value
		/// followed by UpdSellerInfo, so "СЧФ" plus "ДОППродавец" gives "СЧФДОППродавец".
		/// </summary>
		public const string UpdInvoice = "СЧФ";
		public const string UpdInvoiceSellerInfo = "СЧФДОППродавец";
		public const string UpdInvoiceBuyerInfo = "СЧФДОППокупатель";
		public const string UpdSellerInfo = "ДОППродавец";
		public const string UpdSellerBill = "ДОППродавецНакладная";
		public const string UpdSellerAct = "ДОППродавецАкт";
		public const string UpdBuyerInfo = "ДОППокупатель";
		public const string UpdBuyerBill = "ДОППокупательНакладная";
		public const string UpdBuyerAct = "ДОППокупательАкт";
		/// <summary>
		/// Correction codes put "Кор" before the matching UPD code and replace "ДОП" with "ДИС";
		/// for example "ДОППродавецАкт" becomes "КорДИСПродавецАкт".
		/// </summary>
		public const string UpdCorrectionInvoice = "КорСЧФ";
		public const string UpdCorrectionInvoiceSellerInfo = "КорСЧФДИСПродавец";
		public const string UpdCorrectionInvoiceBuyerInfo = "КорСЧФДИСПокупатель";
		public const string UpdCorrectionSellerInfo = "КорДИСПродавец";
		public const string UpdCorrectionSellerBill = "КорДИСПродавецНакладная";
		public const string UpdCorrectionSellerAct = "КорДИСПродавецАкт";
		public const string UpdCorrectionBuyerInfo = "КорДИСПокупатель";
		public const string UpdCorrectionBuyerBill = "КорДИСПокупательНакладная";
		public const string UpdCorrectionBuyerAct = "КорДИСПокупательАкт";
		public const string DocumentOfTransferOfWorkResultsPerformerInfo = "ДокументОПередачеРезультатовРаботИсполнитель";
		public const string DocumentOfTransferOfWorkResultsCustomerInfo = "ДокументОПередачеРезультатовРаботЗаказчик";
		public const string DocumentOfTransferOfGoodsSellerInfo = "ДокументОПередачеТоваровПриТорговыхОперацияхПродавец";
		public const string DocumentOfTransferOfGoodsBuyerInfo = "ДокументОПередачеТоваровПриТорговыхОперацияхПокупатель";
		public const string AcceptanceDiscrepancyDocumentSpecifying = "Торг2ТитулДополнительныхСведенийПоРезультатамПриемки";
		public const string BlrWayBillSenderTitle = "ТНРБОтправитель";
		public const string BlrWayBillReceiverTitle = "ТНРБПолучатель";
		public const string OperatorConfirmation = "ПодтверждениеОператора";
		public const string SendConfirmation = "ПодтверждениеДатыОтправки";
		public const string ReceiveConfirmation = "ПодтверждениеДатыПоступления";
		public const string AcceptanceDiscrepancyDocumentBuyerInfo = "Торг2ТитулПокупателя";
		public const string BlrDiscrepancyAct = "АктРасхожденийРБ";
		/// <summary>
		/// InvoiceRARs extends this value with a suffix, so a prefix match on it catches both
		/// codes.
		/// </summary>
		public const string InvoiceRA = "СЧФРА";
		public const string InvoiceRARs = "СЧФРАОтв";
		/// <summary>
		/// The two Ucd codes below insert "ИС" after "Св" in these, turning "СвЗК" into "СвИСЗК".
		/// </summary>
		public const string UpdSvzk = "СвЗК";
		public const string UpdSvrk = "СвРК";
		public const string UcdSviszk = "СвИСЗК";
		public const string UcdSvisrk = "СвИСРК";
		/// <summary>
		/// Both codes start with the value of ReconciliationReport and differ only in their final
		/// word.
		/// </summary>
		public const string ActSverOtp = "АктСверкиВзаимныхРасчетовОтправитель";
		public const string ActSverPol = "АктСверкиВзаимныхРасчетовПолучатель";
		#endregion

		#region ЕГАИС
		/// <summary>
		/// This group and the next two use upper-case Latin codes with underscores, unlike the word
		/// codes elsewhere in the class.
		/// </summary>
		public const string EcmrMain = "ECMR_MAIN";
		#endregion

		#region ВЭТИС
		public const string DtsReceiptRus = "DTS_RECEIPT_RUS";
		#endregion
		#region ВСД
		/// <summary>
		/// These two codes share every segment but the last one after the final underscore.
		/// </summary>
		public const string GisepdReceiptRus = "GISEPD_RECEIPT_RUS";
		public const string GisepdReceiptBlr = "GISEPD_RECEIPT_BLR";
		#endregion
		#region ЭТрН
		/// <summary>
		/// Each Etrn value ends with a hyphen and a title number from 1 to 8, in the same order as
		/// the members.
		/// </summary>
		public const string EtrnT1 = "ЭтрнТитулГрузоотправителя-Т1";
		public const string EtrnT2 = "ЭтрнТитулПеревозчикаПрием-Т2";
		public const string EtrnT3 = "ЭтрнТитулГрузополучателя-Т3";
		public const string EtrnT4 = "ЭтрнТитулПеревозчикаВыдача-Т4";
		public const string EtrnT5 = "ЭтрнТитулИзмененияФинансовогоСостояния-Т5";
		public const string EtrnT6 = "ЭтрнТитулПодтвержденияИзмененияФинансовогоСостояния-Т6";
		public const string EtrnT7 = "ЭтрнТитулПереадресовки-Т7";
		public const string EtrnT8 = "ЭтрнТитулЗаменыВодителяАвтомобиля-Т8";
		#endregion
	}
}
