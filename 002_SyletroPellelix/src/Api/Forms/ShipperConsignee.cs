using System;
using System.Runtime.InteropServices;

namespace Syletro.Pellelix.Api.Forms
{
    /// <summary>
    ///     Грузоотправитель и его адрес
    /// </summary>
    [Guid("BA893CA2-8D57-4BCC-8622-01A5A73ABE9B"),
    ComVisible(true)]
    public class ShipperConsignee {

        /// <summary>
        ///     Полное название организации
        /// </summary>
        public ShipperConsigneeName Name { get; set; }

        /// <summary>
        ///     Идентификационные реквизиты
        /// </summary>
        public BuyerSellerRequisites IdentificationInfo { get; set; }

        /// <summary>
        ///     Адрес грузоотправителя
        /// </summary>
        public Address Address { get; set; }
    }
}
