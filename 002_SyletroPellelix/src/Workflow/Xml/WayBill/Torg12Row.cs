using System.Xml.Serialization;
using Syletro.Pellelix.Core;
using Newtonsoft.Json;

namespace Syletro.Pellelix.Workflow.Xml.WayBill
{
    /// <summary>
    /// One goods line of the consignment note, written entirely as XML attributes. Integer and
    /// decimal fields that are zero are left out of the output through the matching Specified
    /// properties.
    /// </summary>
    public class Torg12Row
    {
        /// <summary> Порядковый номер товара </summary>
        [XmlAttribute("НомТов")]
        public int RowNum { get; set; }

        /// <summary> Наименование товара </summary>
        [XmlAttribute("НаимТов")]
        public string Name { get; set; }

        /// <summary> Характер товара </summary>
        [XmlAttribute("ХарактерТов")]
        public string Characteristic { get; set; }

        /// <summary> Сорт товара </summary>
        [XmlAttribute("СортТов")]
        public string Sort { get; set; }

        /// <summary> Артикул товара </summary>
        [XmlAttribute("АртикулТов")]
        public string Article { get; set; }

        /// <summary> Код товара </summary>
        [XmlAttribute("КодТов")]
        public string Code { get; set; }

        /// <summary> Единица измерения – наименование условное </summary>
        [XmlAttribute("НаимЕдИзм")]
        public string NameUnit { get; set; }

        /// <summary> Единица измерения – код </summary>
        [XmlAttribute("ОКЕИ_Тов")]
        public string Unit { get; set; }

        /// <summary> Вид упаковки </summary>
        [XmlAttribute("ВидУпак")]
        public string Pack { get; set; }

        /// <summary> Номер грузового места </summary>
        [XmlAttribute("Место")]
        public int Place { get; set; }

        /// <summary> Количество мест </summary>
        [XmlAttribute("КолМест")]
        public int AmountPlace { get; set; }

        /// <summary> Масса брутто </summary>
        [XmlAttribute("Брутто")]
        public decimal Gross { get; set; }

        /// <summary> Масса нетто </summary>
        [XmlAttribute("Нетто")]
        public decimal Net { get; set; }

        /// <summary> Цена </summary>
        [XmlAttribute("Цена")]
        public decimal Price { get; set; }

        /// <summary> Стоимость товаров (работ, услуг), имущественных прав без налога - всего </summary>
        [XmlAttribute("СумБезНДС")]
        public decimal NetSum { get; set; }

        /// <summary> Ставка налога </summary>
        [XmlIgnore]
        public decimal? VatType { get; set; }

        /// <summary> Ставка налога </summary>
        [XmlAttribute("СтавкаНДС")]
        [JsonIgnore]
        public string VatTypeXml
        {
            // A null rate gives no attribute at all, since a null string attribute is not written.
            get { return VatType.ToNullableString(); }
            // Parsing goes through the nullable decimal helper, so a missing attribute reads back
            // as a null rate.
            set { VatType = value.ToNullableDecimal(); }
        }

        /// <summary> Сумма налога, предъявляемая покупателю </summary>
        [XmlAttribute("СумНДС")]
        public decimal VatSum { get; set; }

        /// <summary> Стоимость товаров (работ, услуг), имущественных прав с налогом - всего </summary>
        [XmlAttribute("СумУчНДС")]
        public decimal TotalSum { get; set; }

        /// <summary> Информационное поле </summary>
        [XmlAttribute("ИнфПолСтр")]
        public string Info { get; set; }

        /// <summary> Да - номер грузового места задан </summary>
        [JsonIgnore]
        [XmlIgnore]
        public bool PlaceSpecified { get { return Place != 0; } }

        /// <summary> Да - количество мест задано </summary>
        [XmlIgnore]
        [JsonIgnore]
        public bool AmountPlaceSpecified { get { return AmountPlace != 0; } }

        /// <summary> Да - масса брутто задана </summary>
        [XmlIgnore]
        [JsonIgnore]
        public bool GrossSpecified { get { return Gross != 0; } }

        /// <summary> Да - цена задана </summary>
        [XmlIgnore]
        [JsonIgnore]
        public bool PriceSpecified { get { return Price != 0; } }

        /// <summary> Да - стоимость товаров без налога задана </summary>
        [JsonIgnore]
        [XmlIgnore]
        public bool NetSumSpecified { get { return NetSum != 0; } }

        /// <summary> Да - сумма налога задана </summary>
        [JsonIgnore]
        [XmlIgnore]
        public bool VatSumSpecified { get { return VatSum != 0; } }
    }
}
