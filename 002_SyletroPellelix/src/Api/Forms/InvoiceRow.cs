using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace Syletro.Pellelix.Api.Forms
{
    /// <summary>
    /// Позиции строк корректировочного счета-фактуры
    /// </summary>
    [Guid("71D16123-CB28-413E-B68F-1AC177372DF5"),
    ComVisible(true)]
    public class InvoiceRow {
        /// <summary>
        /// Конструктор
        /// </summary>
        public InvoiceRow() {
            // Lists start empty so the Set and Add helpers can call Clear and Add without null
            // checks.
            TextInfo = new List<IdValuePair>();
            CountryCode = new List<string>();
            CustomDeclaration = new List<string>();
            TraceableProducts = new List<TraceableProductInformation>();
            ProductIdentificationNumbers = new List<ProductIdentificationNumber>();
        }

        public string Name { get; set; }

        public string Unit { get; set; }

        public decimal? Amount { get; set; }

        public decimal? Price { get; set; }

        public decimal? NetSum { get; set; }

        public decimal? TotalSum { get; set; }

        /// <summary>
        /// Сумма акциза
        /// </summary>
        public decimal? ExciseSum { get; set; }

        /// <summary>
        /// Признак наличия суммы акциза
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        [XmlIgnore]
        public bool ExciseSumSpecified => ExciseSum.HasValue;

        public string VatType { get; set; }

        public decimal? VatSum { get; set; }

        /// <summary>
        /// CountryCode and CustomDeclaration are repeated elements without a wrapper;
        /// AddDeclaration keeps the two lists index-aligned.
        /// </summary>
        [XmlElement(ElementName = "CountryCode")]
        public List<string> CountryCode { get; set; }

        [XmlElement(ElementName = "CustomDeclaration")]
        public List<string> CustomDeclaration { get; set; }

        public string Info { get; set; }

        /// <summary>
        /// Позиции с дополнительной информацией (информация в indetifier/value)
        /// </summary>
        [XmlElement("TextInfo")]
        public List<IdValuePair> TextInfo { get; set; }

        /// <summary>
        /// Перечень признаков товара (если прослеживаемый, непродовольственный, …)
        /// </summary>
        [XmlElement("TraceableProducts")]
        public List<TraceableProductInformation> TraceableProducts { get; set; }

        /// <summary>
        /// Описание ИТУ КМ по данной строке
        /// </summary>
        [XmlElement("ProductIdentificationNumbers")]
        public List<ProductIdentificationNumber> ProductIdentificationNumbers { get; set; }

        /// <summary>
        /// Установить сумму
        /// </summary>
        /// <param name="amount">Сумма</param>
        public void SetAmount(decimal amount) {
            // Getters return zero when the value is unset; the Null setters clear it so the
            // element is omitted.
            this.Amount = amount;
        }

        /// <summary>
        /// Установить как null
        /// </summary>
        public void SetAmountNull() {
            this.Amount = null;
        }

        /// <summary>
        /// Получить сумму
        /// </summary>
        /// <returns>Сумма</returns>
        public decimal GetAmount() {
            return this.Amount.GetValueOrDefault();
        }

        /// <summary>
        /// Установить цену
        /// </summary>
        /// <param name="price">Цена</param>
        public void SetPrice(decimal price) {
            this.Price = price;
        }

        /// <summary>
        /// Установить как null
        /// </summary>
        public void SetPriceNull() {
            this.Price = null;
        }

        /// <summary>
        /// Получить цену
        /// </summary>
        /// <returns>Цена</returns>
        public decimal GetPrice() {
            return this.Price.GetValueOrDefault();
        }

        /// <summary>
        /// Установить сумму акциза
        /// </summary>
        /// <param name="exciseSum">Сумма</param>
        public void SetExciseSum(decimal exciseSum) {
            this.ExciseSum = exciseSum;
        }

        /// <summary>
        /// Установить как null
        /// </summary>
        public void SetExciseSumNull() {
            this.ExciseSum = null;
        }

        public decimal GetExciseSum() {
            return this.ExciseSum.GetValueOrDefault();
        }

        /// <summary>
        /// Установить сумму НДС
        /// </summary>
        /// <param name="vatSum">Сумма</param>
        public void SetVatSum(decimal vatSum) {
            this.VatSum = vatSum;
        }

        /// <summary>
        /// Установить как null
        /// </summary>
        public void SetVatSumNull() {
            this.VatSum = null;
        }

        /// <summary>
        /// Получить сумму НДС
        /// </summary>
        /// <returns>Сумма</returns>
        public decimal GetVatSum() {
            return this.VatSum.GetValueOrDefault();
        }

        /// <summary>
        /// Установить цифровой код страны
        /// </summary>
        /// <param name="code">Код страны</param>
        public void SetCountryCode(string code) {
            // Replaces any earlier codes and can break the index alignment with CustomDeclaration
            // made by AddDeclaration.
            this.CountryCode.Clear();
            this.CountryCode.Add(code);
        }

        /// <summary>
        /// Установить номер декларации
        /// </summary>
        /// <param name="declaration">Номер декларации</param>
        public void SetCustomDeclaration(string declaration) {
            this.CustomDeclaration.Clear();
            this.CustomDeclaration.Add(declaration);
        }

        /// <summary>
        /// Добавить декларации
        /// </summary>
        /// <param name="countryCode">Код страны</param>
        /// <param name="declarationNumber">Номер декларации</param>
        public void AddDeclaration(string countryCode, string declarationNumber) {
            // Appends to both lists together so entry i of each belongs to the same declaration.
            this.CountryCode.Add(countryCode);
            this.CustomDeclaration.Add(declarationNumber);
        }

        /// <summary>
        /// Добавить дополнительную информацию к документу
        /// </summary>
        /// <param name="key">Ключ</param>
        /// <param name="value">Значение</param>
        public void AddInfo(string key, string value) {
            // Unlike the correction row, this adds with no 20-pair limit.
            this.TextInfo.Add(new IdValuePair(key, value));
        }

        /// <summary>
        /// Определяет, сериализуется ли сумма без НДС: только если она задана.
        /// </summary>
        /// <returns>logical</returns>        
        public bool ShouldSerializeNetSum() {
            // XmlSerializer calls ShouldSerialize so NetSum is written only when it has a value.
            return NetSum.HasValue;
        }
    }
}
