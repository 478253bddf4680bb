/*
 * One bill line: item name, unit, quantity, price, sums, VAT type and sum, plus id/value info
 * entries.
 */
namespace Syletro.Pellelix.Api.Forms {
    using System;
    using System.Collections.Generic;

    [Serializable]
    public class BillRow {
        public string Name { get; set; }

        public string Unit { get; set; }

        public decimal? Amount { get; set; }

        public decimal? Price { get; set; }

        /// <summary>
        /// NetSum and TotalSum are non-nullable, so an unset value stays 0, while Amount, Price and
        /// VatSum can be left null.
        /// </summary>
        public decimal NetSum { get; set; }

        public decimal TotalSum { get; set; }

        public List<IdValuePair> InfoField { get; set; }

        public string VatType { get; set; }

        public decimal? VatSum { get; set; }
    }
}
