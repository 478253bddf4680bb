namespace Syletro.Pellelix.Workflow.Xml.WayBill
{
    using System;
    using System.Xml.Serialization;

    using Syletro.Pellelix.Core;
    using Syletro.Pellelix.Workflow.Xml.Common;

    using Newtonsoft.Json;

    using Sphere.Common.Xml;
    using Sphere.Shared.Core.Xml;

    /// <summary>
    /// Характеристика документа Торг-12
    /// </summary>
    public class Torg12ForSellerDocument : IXmlDocument
    {
        public Torg12ForSellerDocument()
        {
            // The seller document uses its own form code, which differs from the buyer's 1175005.
            Knd = "1175004";
        }

        /// <summary>
        /// Код формы документа в соответствие со справочником "Коды форм документов"
        /// </summary>
        [XmlAttribute("КНД")]
        public string Knd { get; set; }

        /// <summary>
        /// Дата формирования документа
        /// </summary>
        [XmlIgnore]
        public DateTime Date { get; set; }

        [XmlAttribute("ДатаДок"), JsonIgnore]
        public string DateXml
        {
            get { return Date.Date.ToFnsDate(); }
            set { Date = value.ParseFnsDate() + Date.TimeOfDay; }
        }

        [XmlAttribute("ВремДок"), JsonIgnore]
        public string TimeXml
        {
            get { return Date.TimeOfDay.ToFnsTime(); }
            // Keeps the date part and replaces only the time.
            set { Date = Date.Date + value.ParseFnsTime(); }
        }



        /// <summary>
        /// Сведения о товарной накладной
        /// </summary>
        [XmlElement("СвТНО")]
        public Torg12ForSellerInfo Info { get; set; }

        /// <summary>
        /// Подписант
        /// </summary>
        [XmlElement("Подписант")]
        public SignerInfo Signer { get; set; }
    }
}
