/*
 * XML-serializable correction invoice with its own number and date, links to the invoice and
 * revisions it corrects, seller and buyer, increase/decrease totals, correction rows and free
 * info. The constructor fills Rows and Info so callers can add to them at once, and AddRow
 * recreates Rows if it was set to null. Date fields are written as xs:date with no time part. The
 * two read-only Specified flags follow the XmlSerializer naming pattern, so each revision date is
 * written only when it holds a value.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using Sphere.Shared.Core.Xml;

namespace Syletro.Pellelix.Api.Forms
{
    /// <summary>
    ///     Корректировочный счет-фактура (для обмена в рамках ЭРД)
    /// </summary>
    [Guid("9604C911-6305-477A-8052-577490CCD2FC"),
    ComVisible(true),
    Serializable,
    XmlSchema("ON_KORSFAKT_MIN")]
    public class CorrectionInvoice {
        /// <summary>
        ///     Конструктор
        /// </summary>
        public CorrectionInvoice()
        {
            // Для совместимости добавим коллекции объектов
            Rows = new List<CorrectionInvoiceRow>();
            Info = new InfoField();
        }

        [XmlAttribute]
        public string FormatVersion { get; set; }

        public string Id { get; set; }

        public string Number { get; set; }

        [XmlElement(DataType = "date")]
        public DateTime Date { get; set; }

        public string InvoiceNumber { get; set; }

        [XmlElement(DataType = "date")]
        public DateTime? InvoiceDate { get; set; }

        public string InvoiceRevisionNumber { get; set; }

        [XmlElement(DataType = "date")]
        public DateTime? InvoiceRevisionDate { get; set; }

        public string RevisionNumber { get; set; }

        [XmlElement(DataType = "date")]
        public DateTime? RevisionDate { get; set; }

        public string CurrencyCode { get; set; }

        public BuyerSeller Seller { get; set; }

        public BuyerSeller Buyer { get; set; }

        public CorrectionTotalRow Totals { get; set; }

        /// <summary>
        /// XmlElement on the list writes each row as a repeated Row element with no wrapper,
        /// whereas BaseInvoice wraps its Row items inside a Rows element.
        /// </summary>
        [XmlElement("Row")]
        public List<CorrectionInvoiceRow> Rows { get; set; }

        public InfoField Info { get; set; }

        /// <summary>
        /// Never set directly: it is true exactly when RevisionDate has a value, so a null
        /// RevisionDate leaves its element out of the XML.
        /// </summary>
        [XmlIgnore]
        public bool RevisionDateSpecified => RevisionDate.HasValue;

        [XmlIgnore]
        public bool InvoiceRevisionDateSpecified => InvoiceRevisionDate.HasValue;

        public void AddRow(CorrectionInvoiceRow row)
        {
            // Lazily restores the list if a caller or deserializer left Rows null, so AddRow works
            // on any instance.
            if(Rows == null) {
                Rows = new List<CorrectionInvoiceRow>();
            }

            Rows.Add(row);
        }
    }
}
