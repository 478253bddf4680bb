using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Syletro.Pellelix.Core;
using Newtonsoft.Json;

namespace Syletro.Pellelix.Workflow.Xml.AcceptanceCertificate
{
    /// <summary> Информация о выполненных работах (оказанных услугах, проектной или иной документации) по заданию на выполнение работ (оказания услуг, подготовки проектной и иной документации), в соответствии с которым был составлен Акт </summary>
    public class WorksInfo
    {
        /// <summary> Дата начала выполнения работ (оказания услуг), подготовки проектной или иной документации </summary>
        [XmlIgnore]
        public DateTime? DateFrom { get; set; }

        /// <summary> Дата начала выполнения работ (оказания услуг), подготовки проектной или иной документации </summary>
        [JsonIgnore]
        [XmlAttribute("НачРабот")]
        public string DateFromXml
        {
            // Start and end dates are optional, and each null one is left out by itself.
            get { return DateFrom.ToFnsDate(); }
            set { DateFrom = value.ParseNullableFnsDate(); }
        }

        /// <summary> Дата окончания выполнения работ (оказания услуг), подготовки проектной или иной документации </summary>
        [XmlIgnore]
        public DateTime? DateTo { get; set; }

        /// <summary> Дата окончания выполнения работ (оказания услуг), подготовки проектной или иной документации </summary>
        [XmlAttribute("КонРабот")]
        [JsonIgnore]
        public string DateToXml
        {
            get { return DateTo.ToFnsDate(); }
            // An empty or missing КонРабот gives a null DateTo on read.
            set { DateTo = value.ParseNullableFnsDate(); }
        }

        /// <summary> Стоимость работ (услуг, проектной и иной документации) без налога, всего в акте </summary>
        [XmlIgnore]
        public decimal? NetSum { get; set; }

        /// <summary> Стоимость работ (услуг, проектной и иной документации) без налога, всего в акте </summary>
        [JsonIgnore]
        [XmlAttribute("СумБезНДСИт")]
        public string NetSumXml
        {
            get { return NetSum.ToNullableString(); }
            // A null total net sum leaves out СумБезНДСИт.
            set { NetSum = value.ToNullableDecimal(); }
        }

        /// <summary> Сумма налога на добавленную стоимость на работу (услугу, проектную и иную документацию), всего в акте </summary>
        [XmlIgnore]
        public decimal? VatSum { get; set; }

        /// <summary> Сумма налога на добавленную стоимость на работу (услугу, проектную и иную документацию), всего в акте </summary>
        [JsonIgnore]
        [XmlAttribute("СумНДСИт")]
        public string VatSumXml
        {
            get { return VatSum.ToNullableString(); }
            // A null total VAT leaves out СумНДСИт.
            set { VatSum = value.ToNullableDecimal(); }
        }

        /// <summary> Стоимость работ (услуг), проектной и иной документации с учетом налога, всего в акте </summary>
        [XmlAttribute("СумУчНДСИт")]
        public decimal TotalSum { get; set; }

        /// <summary> Информация о работах, услугах, документации </summary>
        [XmlElement("Работа")]
        public List<WorkInfo> Works { get; set; }
    }
}
