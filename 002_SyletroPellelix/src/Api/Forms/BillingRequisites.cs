/*
 * Bank details of a party: an account string and the BankInfo it is held at.
 */
namespace Syletro.Pellelix.Api.Forms {
    using System;

    [Serializable]
    public class BillingRequisites {

        public string Account { get; set; }

        public BankInfo Bank { get; set; }
    }
}
