using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using Syletro.Pellelix.Api.Forms;
using Sphere.Shared.Core.Xml;

namespace Syletro.Pellelix.Api.Forms
{
    /// <summary>
    ///     Payment document information
    /// </summary>
    [Guid("CD0F2AE9-8077-423C-91B3-EEAD013C810A"),
    ComVisible(true)]
    public class PaymentInfo
    {
        /// <summary>
        ///     Document number
        /// </summary>
        public string Number { get; set; }

        /// <summary>
        ///     Document date
        /// </summary>
        [XmlElement(DataType = "date")]
        public DateTime Date { get; set; }

        /// <summary>
        ///     Payment sum
        /// </summary>
        public decimal? Sum { get; set; }
    }
}
