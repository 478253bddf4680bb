/*
 * Party record used for sellers, buyers and delivery parties, joining identification requisites,
 * an Address object and BillingRequisites bank details.
 */
using System;
using System.Runtime.InteropServices;

namespace Syletro.Pellelix.Api.Forms
{
    [Guid("CE1FCF6F-6931-4344-8B51-E6313E72E347"),
    ComVisible(true),
    Serializable]
    public class BuyerSeller
    {
        public BuyerSellerRequisites IdentificationInfo { get; set; }

        public Address Address { get; set; }

        public BillingRequisites Requisites { get; set; }
    }
}
