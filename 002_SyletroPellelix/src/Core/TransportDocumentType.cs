/*
 * Kinds of transport documents, exposed to COM under a fixed GUID.
 */
namespace Syletro.Pellelix.Core
{
	[System.Runtime.InteropServices.Guid("9E542999-1F0E-4AB1-B789-AFA0E72A900E")]
	[System.Runtime.InteropServices.ComVisible(true)]
	public enum TransportDocumentType
	{
		/// <summary>
		/// Numbering starts at 1, so 0, the enum's default value, names no member. Each later
		/// member is the previous value plus one: SendConfirmation is 2 and
		/// DocumentOfTransferOfGoodsBuyerInfo is 31. Inserting a member mid-list shifts every value
		/// after it.
		/// </summary>
		ReceiveNotice = 1,
		SendConfirmation,
		ReceiveConfirmation,
		ClarificationNotice,
		Invoice,
		CorrectionInvoice,
		Torg12SellerTitle,
		Torg12BuyerTitle,
		AcceptanceCertificatePerformerTitle,
		AcceptanceCertificateCustomerTitle,
		Document,
		RejectSignature,
		AvoidanceRequest,
		AcceptSignature,
		ReceiveNoticeRoaming,
		ClarificationNoticeRoaming,
		Delivery,
		UpdInvoice,
		UpdInvoiceSellerInfo,
		UpdInvoiceBuyerInfo,
		UpdSellerInfo,
		UpdBuyerInfo,
		UpdCorrectionInvoice,
		UpdCorrectionInvoiceSellerInfo,
		UpdCorrectionInvoiceBuyerInfo,
		UpdCorrectionSellerInfo,
		UpdCorrectionBuyerInfo,
		DocumentOfTransferOfWorkResultsPerformerInfo,
		DocumentOfTransferOfWorkResultsCustomerInfo,
		DocumentOfTransferOfGoodsSellerInfo,
		DocumentOfTransferOfGoodsBuyerInfo
	}
}
