using System;
using System.Xml.Serialization;
using Syletro.Pellelix.Core;
using Syletro.Pellelix.Workflow.Xml.Common;
using Newtonsoft.Json;

namespace Syletro.Pellelix.Workflow.Xml.Bill
{
    /// <summary> Информация о документе счет </summary>
    [XmlRoot("СвСч")]
    public class BillInfo
    {
        /// <summary> Код валюты по ОКВ </summary>
        [XmlAttribute("КодОКВ")]
        public string CurrencyCode { get; set; }

        /// <summary> Номер счета </summary>
        [XmlAttribute("НомерСч")]
        public string Number { get; set; }

        /// <summary> Дата счета </summary>
        [XmlIgnore]
        public DateTime Date { get; set; }

        /// <summary> Дата счета (xml аттрибут) </summary>
        [JsonIgnore]
        [XmlAttribute("ДатаСч")]
        public string DateXml
        {
            // Date is a non-nullable DateTime, so an unset value is written as the FNS form of
            // DateTime.MinValue rather than being left out of the XML.
            get { return Date.ToFnsDate(); }
            // The attribute carries only the calendar date, so any time of day on Date is lost on
            // a round trip through XML.
            set { Date = value.ParseFnsDate(); }
        }

        /// <summary> Информация об Исполнителе (продавце) </summary>
        [XmlElement("СвПрод")]
        public BuyerSellerInfo Seller { get; set; }

        /// <summary> Реквизиты расчетного счета </summary>
        [XmlElement("РеквПрод")]
        public BillingRequisites SellerRequisites { get; set; }

        /// <summary> Информация о Заказчике (покупателе) </summary>
        [XmlElement("СвПокуп")]
        public BuyerSellerInfo Buyer { get; set; }

        /// <summary> Дополнительная информация документа </summary>
        /// <remarks> Зарезервированная организациями область информации </remarks>
        [XmlElement("ИнфПол")]
        public Workflow.Xml.Invoice502.InfoField Info { get; set; }
    }

    /// <summary> Реквизиты расчетного счета </summary>
    public class BillingRequisites
    {
        /// <summary> Информация о банке </summary>
        [XmlElement("Банк")]
        public BankInfo Bank { get; set; }

        /// <summary> Номер счета получателя </summary>
        [XmlAttribute("Счет")]
        public string Account { get; set; }
    }
}
