using System;
using System.Xml.Serialization;
using Syletro.Pellelix.Core;
using Syletro.Pellelix.Workflow.Xml.Common;
using Newtonsoft.Json;

namespace Syletro.Pellelix.Workflow.Xml.WayBill
{
    /// <summary>
    /// Transport waybill reference with its cargo table and summary.
    /// </summary>
    public class WayBill
    {
        /// <summary> Номер транспортной накладной </summary>
        [XmlAttribute("НомТН")]
        public string Number { get; set; }

        /// <summary> Дата транспортной накладной </summary>
        [XmlIgnore]
        public DateTime Date { get; set; }

        /// <summary> Дата транспортной накладной </summary>
        [XmlAttribute("ДатаТН")]
        [JsonIgnore]
        public string DateXml { get { return Date.ToFnsDate(); } set { Date = value.ParseFnsDate(); } }

        /// <summary> Таблица с информацией о каждой товарной позиции в разрезе сведений о перевозке груза </summary>
        [XmlElement("Таблица")]
        public TableInfo Table { get; set; }

        /// <summary> Краткие итоговые данные о перевозке груза </summary>
        [XmlElement("ТНОбщ")]
        public ShareInfo Info { get; set; }
    }
}
