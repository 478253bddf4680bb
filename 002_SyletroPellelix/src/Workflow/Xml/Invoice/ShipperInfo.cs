using System.Xml.Serialization;
using Newtonsoft.Json;

namespace Syletro.Pellelix.Workflow.Xml.Invoice
{
    /// <summary>
    /// Either a full shipper block or the same-entity marker.
    /// </summary>
    public class ShipperInfo
    {
        /// <summary>Грузоотправитель и его местонахождение</summary>
        [XmlElement("ГрузОтпр")]
        public ShipperConsigneeInfo Shipper { get; set; }

        /// <summary>Грузоотправителем и грузополучателем является один и тот же хозяйствующий субъект</summary>
        [XmlElement("ОнЖе")]
        public string Same { get; set; }

        /// <summary>Грузоотправителем и грузополучателем является один и тот же хозяйствующий субъект</summary>
        [JsonIgnore]
        [XmlIgnore]
        public bool IsSame { get { return Same != null; } set { Same = value ? "он же" : null; } }
    }
}
