using System.Xml.Serialization;
using Syletro.Pellelix.Core;
using Syletro.Pellelix.Workflow.Xml.Common;
using Newtonsoft.Json;

namespace Syletro.Pellelix.Workflow.Xml.Invoice
{
    /// <summary>
    /// One invoice line. Quantity, price and net sum are nullable and are written only when greater
    /// than zero.
    /// </summary>
    [XmlRoot("СведТовТип")]
    public class InvoiceRow
    {
        /// <summary>Порядковый номер товара в счете-фактуре</summary>
        [XmlAttribute("НомСтр")]
        public int RowNum { get; set; }

        /// <summary>Наименование товара</summary>
        [XmlAttribute("НаимТов")]
        public string Name { get; set; }

        /// <summary>Единица измерения товара</summary>
        [XmlAttribute("ОКЕИ_Тов")]
        public string Unit { get; set; }

        /// <summary>Количество (объем, масса) товара</summary>
        [XmlIgnore]
        public decimal? Amount { get; set; }

        /// <summary>Количество (объем, масса) товара</summary>
        [XmlAttribute("КолТов")]
        [JsonIgnore]
        public string AmountXml { get { return Amount.ToNullableString(); } set { Amount = value.ToNullableDecimal(); } }

        /// <summary>Цена (тариф) за единицу количества товара</summary>
        [XmlIgnore]
        public decimal? Price { get; set; }

        /// <summary>Цена (тариф) за единицу количества товара</summary>
        [XmlAttribute("ЦенаТов")]
        [JsonIgnore]
        public string PriceXml { get { return Price.ToNullableString(); } set { Price = value.ToNullableDecimal(); } }

        /// <summary>Итоговая стоимость товара, без учета акциза, налога на добавленную стоимость</summary>
        [XmlIgnore]
        public decimal? NetSum { get; set; }

        /// <summary>Итоговая стоимость товара, без учета акциза, налога на добавленную стоимость</summary>
        [XmlAttribute("СтТовБезНДС")]
        [JsonIgnore]
        public string NetSumXml { get { return NetSum.ToNullableString(); } set { NetSum = value.ToNullableDecimal(); } }

        /// <summary>Стоимость товара с учетом налога</summary>
        [XmlAttribute("СтТовУчНал")]
        public decimal TotalSum { get; set; }

        /// <summary>Информационное поле</summary>
        [XmlAttribute("ИнфПолСтр")]
        public string Info { get; set; }

        /// <summary>Сумма акциза</summary>
        [XmlElement("Акциз")]
        public ExciseSumType ExciseSum { get; set; }

        /// <summary>Налоговая ставка</summary>
        [XmlElement("НалСт")]
        public VatType VatType { get; set; }

        /// <summary>Сумма налога на добавленную стоимость на товары</summary>
        [XmlElement("СумНал")]
        public VatSumType VatSum { get; set; }

        /// <summary>Цифровой код страны происхождения товара</summary>
        [XmlElement("КодПроисх")]
        public string[] CountryCode { get; set; }

        /// <summary>Регистрационный номер декларации на товары или номер грузовой таможенной декларации - типa ННННННNН/ДДММГГГГ/NNNNNNN</summary>
        [XmlElement("НомерТД")]
        public string[] CustomDeclaration { get; set; }

        /// <summary>
        /// A null or zero quantity leaves the attribute out. A negative one is also left out,
        /// because only values above zero count.
        /// </summary>
        [JsonIgnore]
        [XmlIgnore]
        public bool AmountXmlSpecified { get { return Amount > 0; } }

        /// <summary>
        /// Same rule as quantity: only a positive price is written.
        /// </summary>
        [JsonIgnore]
        [XmlIgnore]
        public bool PriceXmlSpecified { get { return Price > 0; } }

        /// <summary>
        /// Same rule: only a positive net sum is written, so a 0 or negative value disappears.
        /// </summary>
        [JsonIgnore]
        [XmlIgnore]
        public bool NetSumXmlSpecified { get { return NetSum > 0; } }
    }
}
