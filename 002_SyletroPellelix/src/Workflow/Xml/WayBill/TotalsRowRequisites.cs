using System.Xml.Serialization;
using Newtonsoft.Json;

namespace Syletro.Pellelix.Workflow.Xml.WayBill
{
    /// <summary>
    /// Document-wide totals for the consignment note. As with the rows, every total equal to zero
    /// is omitted from the XML, so a genuine zero total cannot be written.
    /// </summary>
    public class TotalsRowRequisites
    {
        /// <summary> Количество мест (штук) - всего по документу </summary>
        [XmlAttribute("КолМестВс")]
        public int AmountPiece { get; set; }

        /// <summary> Масса брутто – всего по документу </summary>
        [XmlAttribute("БруттоВс")]
        public decimal Gross { get; set; }

        /// <summary> Масса нетто – всего по документу </summary>
        [XmlAttribute("НеттоВс")]
        public decimal AmountNet { get; set; }

        /// <summary> Стоимость товаров (работ, услуг), имущественных прав без налога - всего по документу </summary>
        [XmlAttribute("СумБезНДСВс")]
        public decimal NetSum { get; set; }

        /// <summary> Сумма НДС - всего по документу </summary>
        [XmlAttribute("СумНДСВс")]
        public decimal VatSum { get; set; }

        /// <summary> Стоимость товаров (работ, услуг), имущественных прав с налогом - всего по документу </summary>
        [XmlAttribute("СумУчНДСВс")]
        public decimal TotalSum { get; set; }

        /// <summary> Да - всего мест задано </summary>
        [XmlIgnore]
        [JsonIgnore]
        public bool AmountPieceSpecified { get { return AmountPiece != 0; } }

        /// <summary> Да - масса брутто всего задана </summary>
        [JsonIgnore]
        [XmlIgnore]
        public bool GrossSpecified { get { return Gross != 0; } }

        /// <summary> Да - масса нетто всего задана </summary>
        [JsonIgnore]
        [XmlIgnore]
        public bool AmountNetSpecified { get { return AmountNet != 0; } }

        /// <summary> Да - стоимость товаров без налога всего задана </summary>
        [JsonIgnore]
        [XmlIgnore]
        public bool NetSumSpecified { get { return NetSum != 0; } }

        /// <summary> Да - итого по товарам задано </summary>
        [JsonIgnore]
        [XmlIgnore]
        public bool TotalSumSpecified { get { return TotalSum != 0; } }

        /// <summary> Да - "НДС" задано </summary>
        [JsonIgnore]
        [XmlIgnore]
        public bool VatSumSpecified { get { return VatSum != 0; } }

    }
}
