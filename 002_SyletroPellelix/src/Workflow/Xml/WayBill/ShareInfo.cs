/*
 * Cargo totals: the record count, the number of places, and net and gross weight, each paired with
 * an in-words string.
 */
namespace Syletro.Pellelix.Workflow.Xml.WayBill
{
    using System.Xml.Serialization;

    using Newtonsoft.Json;

    public class ShareInfo
    {
        [XmlAttribute("КолНомЗап")]
        public int AmountNumber { get; set; }

        [XmlAttribute("КолНомЗапПр")]
        public string InWordsAmountNumber { get; set; }

        [XmlAttribute("ВсМест")]
        public int TotalPlace { get; set; }

        [XmlAttribute("ВсМестПр")]
        public string InWordsTotalPlace { get; set; }

        [XmlAttribute("Нетто")]
        public decimal Net { get; set; }

        [XmlAttribute("НеттоПр")]
        public string InWordsNet { get; set; }

        [XmlAttribute("Брутто")]
        public decimal Gross { get; set; }

        [XmlAttribute("БруттоПр")]
        public string InWordsGross { get; set; }

        /// <summary>
        /// These Specified properties make XmlSerializer leave out each numeric attribute while its
        /// value is zero: Net 0 writes no Нетто attribute, while Net 12.5 writes it. The ints are
        /// compared with 0.0M after implicit widening, and the in-words strings are written
        /// whenever they are non-null.
        /// </summary>
        [XmlIgnore, JsonIgnore]
        public bool AmountNumberSpecified
        {
            get { return AmountNumber != 0.0M; }
        }

        [XmlIgnore, JsonIgnore]
        public bool TotalPlaceSpecified
        {
            get { return TotalPlace != 0.0M; }
        }

        [XmlIgnore, JsonIgnore]
        public bool NetSpecified
        {
            get { return Net != 0.0M; }
        }

        [XmlIgnore, JsonIgnore]
        public bool GrossSpecified
        {
            get { return Gross != 0.0M; }
        }
    }
}
