/*
 * Bill document model holding a number, date, currency code, key/value info entries, BillRow item
 * lines, a TotalRow and BillBuyerSeller seller and buyer parties.
 */
namespace Syletro.Pellelix.Api.Forms {
    using System;
    using System.Collections.Generic;

    [Serializable]
    public class BillDocument {
        public string Number { get; set; }

        public DateTime Date { get; set; }

        public string CurrencyCode { get; set; }

        public List<StringKeyValue> Info { get; set; }

        public List<BillRow> Rows { get; set; }

        public TotalRow TotalRow { get; set; }

        public BillBuyerSeller Seller { get; set; }

        public BillBuyerSeller Buyer { get; set; }
    }
}
