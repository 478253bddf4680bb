/*
 * Party record that keeps identification requisites but holds city, address and zip as plain
 * strings, not an Address object.
 */
namespace Syletro.Pellelix.Api.Forms {
    using System;


    [Serializable]
    public class BuyerSellerUvhd {
        public BuyerSellerRequisites IdentificationInfo { get; set; }

        public string City { get; set; }

        public string Address { get; set; }

        public string Zip { get; set; }
    }
}
