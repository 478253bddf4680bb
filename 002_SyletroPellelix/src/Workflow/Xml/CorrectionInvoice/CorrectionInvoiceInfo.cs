using System;
using System.Xml.Serialization;
using Syletro.Pellelix.Core;
using Syletro.Pellelix.Workflow.Xml.Invoice;
using Syletro.Pellelix.Workflow.Xml.Common;
using Newtonsoft.Json;

namespace Syletro.Pellelix.Workflow.Xml.CorrectionInvoice
{
    /// <summary>Свед. о сч-фактуре</summary>
    public class CorrectionInvoiceInfo : IInvoiceInfo
    {
        /// <summary>Номер корректировочного счета-фактуры</summary>
        [XmlAttribute("НомерКСчФ")]
        public string Number { get; set; }

        /// <summary>Дата составления корректировочного счета-фактуры</summary>
        [XmlIgnore]
        public DateTime? Date { get; set; }

        /// <summary>Дата составления корректировочного счета-фактуры</summary>
        [XmlAttribute("ДатаКСчФ")]
        [JsonIgnore]
        public string DateXml { get { return Date.ToFnsDate(); } set { Date = value.ParseNullableFnsDate(); } }

        /// <summary>Номер счета-фактуры</summary>
        [XmlAttribute("НомерСчФ")]
        public string InvoiceNumber { get; set; }

        /// <summary>Дата составления счета-фактуры</summary>
        [XmlIgnore]
        public DateTime InvoiceDate { get; set; }

        /// <summary>Дата составления счета-фактуры</summary>
        [XmlAttribute("ДатаСчФ")]
        [JsonIgnore]
        public string InvoiceDateXml { get { return InvoiceDate.ToFnsDate(); } set { InvoiceDate = value.ParseFnsDate(); } }

        /// <summary>Цифровой код валюты по ОКВ ОК (МК (ИСО 4217) 014) 003</summary>
        [XmlAttribute("КодОКВ")]
        public string CurrencyCode { get; set; }

        /// <summary>номер и дата исправления текущего Корректировочного счета-фактуры</summary>
        [XmlElement("ИспрКСчФ")]
        public CorrectionInvoiceRevision Revision { get; set; }

        /// <summary>номер и дата счета-фактуры, к которому составлены исправления, в случае если счет-фактура является документом, </summary>
        [XmlElement("ИспрСчФ")]
        public InvoiceRevision InvoiceRevision { get; set; }

        /// <summary>Продавец</summary>
        [XmlElement("СвПрод")]
        public BuyerSellerInfo Seller { get; set; }

        /// <summary>Покупатель</summary>
        [XmlElement("СвПокуп")]
        public BuyerSellerInfo Buyer { get; set; }

        /// <summary>Информационное поле</summary>
        [XmlElement("ИнфПол")]
        public InfoField Info { get; set; }

        /// <summary>
        /// The interface revision is the correction invoice's own revision, not InvoiceRevision,
        /// which points at the original invoice.
        /// </summary>
        IDocumentInfo IInvoiceInfo.Revision
        {
            // Null when no correction-invoice revision element is present.
            get { return Revision; }
        }
    }
}
