/*
 * Number and date of a shipment document, for XML forms.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace Syletro.Pellelix.Api.Forms
{
    /// <summary>
    /// Реквизиты документа об отгрузке
    /// </summary>
    [Guid("038FCA38-A443-476B-8071-253756BF2E36"),
    ComVisible(true),
    Serializable]
    public class ShipmentDocumentRequisites
    {
        public string Number { get; set; }

        /// <summary>
        /// DataType "date" makes XmlSerializer write only the date part as yyyy-MM-dd and drop the
        /// time of day.
        /// </summary>
        [XmlElement(DataType = "date")]
        public DateTime Date { get; set; }
    }
}
