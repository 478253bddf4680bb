using System.Collections.Generic;
using System.Xml.Serialization;
using Syletro.Pellelix.Core;
using Newtonsoft.Json;

namespace Syletro.Pellelix.Workflow.Xml.Bill
{
    /// <summary> Позиция таблицы документа счет </summary>
    public class BillRow
    {
        /// <summary> Номер строки </summary>
        [XmlAttribute("НомСтр")]
        public int RowNum { get; set; }

        /// <summary> Наименование товара (описание выполненных работ, оказанных услуг), имущественногоправа </summary>
        [XmlAttribute("НаимТов")]
        public string Name { get; set; }

        /// <summary> Код единицы измерения товара </summary>
        [XmlAttribute("ОКЕИ_Тов")]
        public string Unit { get; set; }

        /// <summary> Количество (объем) </summary>
        [XmlIgnore]
        public decimal? Amount { get; set; }

        /// <summary> Количество (объем) (xml аттрибут) </summary>
        [JsonIgnore]
        [XmlAttribute("КолТов")]
        public string AmountXml
        {
            // A null Amount becomes a null string, and XmlSerializer leaves out an attribute whose
            // value is null.
            get { return Amount.ToNullableString(); }
            set { Amount = value.ToNullableDecimal(); }
        }

        /// <summary> Цена (тариф) за единицу измерения </summary>
        [XmlIgnore]
        public decimal? Price { get; set; }

        /// <summary> Цена (тариф) за единицу измерения (xml аттрибут) </summary>
        [XmlAttribute("ЦенаТов")]
        [JsonIgnore]
        public string PriceXml
        {
            get { return Price.ToNullableString(); }
            set { Price = value.ToNullableDecimal(); }
        }

        /// <summary> Стоимость товаров (работ, услуг), имущественных прав без налога - всего </summary>
        [XmlIgnore]
        public decimal? NetSum { get; set; }

        /// <summary> Стоимость товаров (работ, услуг), имущественных прав без налога - всего (xml аттрибут) </summary>
        [XmlAttribute("СтТовБезНДС")]
        [JsonIgnore]
        public string NetSumXml
        {
            get { return NetSum.ToNullableString(); }
            set { NetSum = value.ToNullableDecimal(); }
        }

        /// <summary> Стоимость товаров (работ, услуг), имущественных прав с учетом всех налогов - всего </summary>
        [XmlAttribute("СтТовУчНал")]
        public decimal TotalSum { get; set; }

        /// <summary> Ставка налога </summary>
        [XmlAttribute("НалСт")]
        public string VatType { get; set; }

        /// <summary> Данные суммы налога </summary>
        [XmlElement("СумНал")]
        public Invoice502.VatSumType VatSum { get; set; }

        /// <summary> Зарезервированная паспортом ФРДО область информации о позиции счета </summary>
        [XmlElement("ИнфПолСтр")]
        public virtual List<ExtraInfo> Info { get; set; }

        #region JsonIgnore

        /// <summary>
        /// XmlSerializer reads this as the Specified flag for AmountXml: a null, zero or negative
        /// quantity leaves out КолТов even though AmountXml would give a value.
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        public bool AmountXmlSpecified { get { return Amount > 0; } }

        /// <summary>
        /// Specified flag for PriceXml, with the same rule: ЦенаТов is written only for a price above
        /// zero, and null compares as false.
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        public bool PriceXmlSpecified { get { return Price > 0; } }

        #endregion JsonIgnore
    }
}
