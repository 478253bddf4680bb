/*
 * Bill model like BillDocument that adds an Id and seller bank requisites and uses BuyerSellerUvhd
 * parties, whose address is flat text.
 */
namespace Syletro.Pellelix.Api.Forms {
    using System;
    using System.Collections.Generic;

    [Serializable]
    public class BillUvhd {
        public string Id { get; set; }

        public string Number { get; set; }

        public DateTime Date { get; set; }

        public string CurrencyCode { get; set; }

        public BillBillingRequisites SellerRequisites { get; set; }

        public List<StringKeyValue> Info { get; set; }

        public List<BillRow> Rows { get; set; }

        public TotalRow TotalRow { get; set; }

        public BuyerSellerUvhd Seller { get; set; }

        public BuyerSellerUvhd Buyer { get; set; }
    }
}
