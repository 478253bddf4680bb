using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Syletro.Pellelix.Core;
using Syletro.Pellelix.Workflow.Xml.Common;
using Newtonsoft.Json;

namespace Syletro.Pellelix.Workflow.Xml.Invoice
{
    /// <summary>Свед. о сч-фактуре</summary>
    public class InvoiceInfo : IInvoiceInfo
    {
        /// <summary>Дата составления счета-фактуры</summary>
        [XmlIgnore]
        public DateTime? Date { get; set; }

        /// <summary>Дата составления счета-фактуры</summary>
        [XmlAttribute("ДатаСчФ")]
        [JsonIgnore]
        public string DateXml { get { return Date.ToFnsDate(); } set { Date = value.ParseNullableFnsDate(); } }

        /// <summary>Цифровой код валюты по ОКВ ОК (МК (ИСО 4217) 014) 003</summary>
        [XmlAttribute("КодОКВ")]
        public string CurrencyCode { get; set; }

        /// <summary>номер и дата счета-фактуры, к которому составлены исправления, в случае если счет-фактура является документом, </summary>
        [XmlElement("ИспрСчФ")]
        public InvoiceRevision Correction { get; set; }

        /// <summary>Продавец</summary>
        [XmlElement("СвПрод")]
        public BuyerSellerInfo Seller { get; set; }

        /// <summary>Грузоотправитель и его местонахождение</summary>
        [XmlElement("ГрузОт")]
        public ShipperInfo Shipper { get; set; }

        /// <summary>Грузополучатель и его местонахождение</summary>
        [XmlElement("ГрузПолуч")]
        public ShipperConsigneeInfo Consignee { get; set; }

        /// <summary>Счет часто содержит дополнительные идентификаторы</summary>
        [XmlElement("СвПРД")]
        public List<PaymentInfo> Payments { get; set; }

        /// <summary>Покупатель</summary>
        [XmlElement("СвПокуп")]
        public BuyerSellerInfo Buyer { get; set; }

        /// <summary>Информационное поле</summary>
        [XmlElement("ИнфПол")]
        public InfoField Info { get; set; }

        /// <summary>Номер счета-фактуры</summary>
        [XmlAttribute("НомерСчФ")]
        public string Number { get; set; }

        /// <summary>
        /// The interface revision is this invoice's own correction number and date.
        /// </summary>
        IDocumentInfo IInvoiceInfo.Revision
        {
            // Null when the invoice has no correction element.
            get { return Correction; }
        }
    }
}
