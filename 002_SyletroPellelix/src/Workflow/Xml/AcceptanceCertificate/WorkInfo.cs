using System.Xml.Serialization;
using Syletro.Pellelix.Core;
using Newtonsoft.Json;

namespace Syletro.Pellelix.Workflow.Xml.AcceptanceCertificate
{
    /// <summary> Сведения о выполненных работах (оказании услуг) </summary>
    public class WorkInfo
    {
        /// <summary> Порядковый номер </summary>
        [XmlAttribute("Номер")]
        public string Number { get; set; }

        /// <summary> Наименование работ (услуг), разработанной документации </summary>
        [XmlAttribute("НаимРабот")]
        public string Name { get; set; }

        /// <summary> Наименование единицы измерения работы (услуги), разработанной документации </summary>
        [XmlAttribute("НаимЕдИзм")]
        public string UnitOfMeasurement { get; set; }

        /// <summary> Код единицы измерения работы (услуги), разработанной документации </summary>
        [XmlAttribute("ОКЕИ")]
        public string Code { get; set; }

        /// <summary> Цена (тариф) за единицу измерения, с учетом НДС </summary>
        [XmlIgnore]
        public decimal? Price { get; set; }

        /// <summary> Цена (тариф) за единицу измерения, с учетом НДС (xml аттрибут) </summary>
        [JsonIgnore]
        [XmlAttribute("Цена")]
        public string PriceXml
        {
            // Amounts are strings so that a null can leave the attribute out. The format is set by
            // ToNullableString.
            get { return Price.ToNullableString(); }
            set { Price = value.ToNullableDecimal(); }
        }

        /// <summary> Количество (объем) работы работы (услуги), разработанной документации </summary>
        [XmlIgnore]
        public decimal? Quantity { get; set; }

        /// <summary> Количество (объем) работы работы (услуги), разработанной документации (xml аттрибут) </summary>
        [JsonIgnore]
        [XmlAttribute("Количество")]
        public string QuantityXml
        {
            // Unlike BillRow, there is no Specified flag here, so a quantity of zero is still
            // written.
            get { return Quantity.ToNullableString(); }
            set { Quantity = value.ToNullableDecimal(); }
        }

        /// <summary> Стоимость работ (услуг, проектной и иной документации) без налога, в строке </summary>
        [XmlIgnore]
        public decimal? NetSum { get; set; }

        /// <summary> Стоимость работ (услуг, проектной и иной документации) без налога, в строке </summary>
        [JsonIgnore]
        [XmlAttribute("СумБезНДС")]
        public string NetSumXml
        {
            // A null net sum leaves out СумБезНДС.
            get { return NetSum.ToNullableString(); }
            set { NetSum = value.ToNullableDecimal(); }
        }

        /// <summary> Сумма налога на добавленную стоимость на работу (услугу, проектную и иную документацию), в строке </summary>
        [XmlIgnore]
        public decimal? VatSum { get; set; }

        /// <summary> Сумма налога на добавленную стоимость на работу (услугу, проектную и иную документацию), в строке </summary>
        [XmlAttribute("СумНДС")]
        [JsonIgnore]
        public string VatSumXml
        {
            // A null VAT sum leaves out СумНДС, for example for lines with no VAT.
            get { return VatSum.ToNullableString(); }
            set { VatSum = value.ToNullableDecimal(); }
        }

        /// <summary> Стоимость работ (услуг), проектной и иной документации с учетом налога, в строке </summary>
        [XmlIgnore]
        public decimal? Sum { get; set; }

        /// <summary> Стоимость работ (услуг), проектной и иной документации с учетом налога, в строке </summary>
        [XmlAttribute("СумУчНДС")]
        [JsonIgnore]
        public string SumXml
        {
            // A null line total leaves out СумУчНДС.
            get { return Sum.ToNullableString(); }
            set { Sum = value.ToNullableDecimal(); }
        }

        /// <summary> Информационное поле </summary>
        [XmlAttribute("ИнфПолСтр")]
        public string InfoField { get; set; }

        /// <summary> Описание работы </summary>
        [XmlElement("Описание")]
        public string Description { get; set; }
    }
}
