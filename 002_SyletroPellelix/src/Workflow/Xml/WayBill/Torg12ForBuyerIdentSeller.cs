namespace Syletro.Pellelix.Workflow.Xml.WayBill
{
    using System;
    using System.Xml.Serialization;

    using Syletro.Pellelix.Core;

    using Newtonsoft.Json;

    using Sphere.Common.Xml;

    /// <summary>
    /// Идентификационные данные документа ТО СФ
    /// </summary>
    public class Torg12ForBuyerIdentSeller
    {
        /// <summary>
        /// ИД файла ТО СФ
        /// </summary>
        [XmlAttribute("ИдФайлТН")]
        public string Id { get; set; }

        /// <summary>
        /// Дата и время формирования ТО
        /// </summary>
        [XmlIgnore]
        public DateTime Date { get; set; }

        [XmlAttribute("ДатаДокТН"), JsonIgnore]
        public string DateXml
        {
            get { return Date.Date.ToFnsDate(); }
            // Keeps the time of day already stored in Date, so date and time can be set in either
            // order.
            set { Date = value.ParseFnsDate() + Date.TimeOfDay; }
        }

        [XmlAttribute("ВремДокТН"), JsonIgnore]
        public string TimeXml
        {
            get { return Date.TimeOfDay.ToFnsTime(); }
            // Replaces only the time of day and leaves the date part as it was.
            set { Date = Date.Date + value.ParseFnsTime(); }
        }
    }
}
