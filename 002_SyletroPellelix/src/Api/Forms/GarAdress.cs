using System.Xml.Serialization;

namespace Syletro.Pellelix.Api.Forms
{
    /// <summary>
    /// Structured address; every part is an optional string, and no format or length is checked.
    /// </summary>
    public class GarAdress
    {        
        /// <summary>
        /// Уникальный номер адреса
        /// </summary>
        public string UniqueNumber { get; set; }
        
        /// <summary>
        /// Почтовый индекс
        /// </summary>        
        public string Zip { get; set; }
        
        /// <summary>
        /// Код региона (в соответствии с ОКАТО)
        /// </summary>
        public string RegionCode { get; set; }
        
        /// <summary>
        /// Тип города
        /// </summary>        
        public string UrbanSettlementView { get; set; }
        
        /// <summary>
        /// Наименование города
        /// </summary>        
        public string UrbanSettlementName { get; set; }
        
        /// <summary>
        /// Наименование региона
        /// </summary>        
        public string RegionName { get; set; }
        
        /// <summary>
        /// Тип района
        /// </summary>        
        public string DictrictView { get; set; }
        
        /// <summary>
        /// Наименование района
        /// </summary>        
        public string DictrictName { get; set; }
        
        /// <summary>
        /// Тип населённого пункта
        /// </summary>        
        public string SettlementView { get; set; }
        
        /// <summary>
        /// Наименование населённого пункта
        /// </summary>
        public string SettlementName { get; set; }
        
        /// <summary>
        /// Тип элемента планировочной структуры в городе
        /// </summary>        
        public string StructureElementView { get; set; }
        
        /// <summary>
        /// Наименование элемента планировочной структуры в городе
        /// </summary>        
        public string StructureElementName { get; set; }
        
        /// <summary>
        /// Тип элемента улично-дорожной сети
        /// </summary>        
        public string RoadElementView { get; set; }
        
        /// <summary>
        /// Наименование элемента улично-дорожной сети
        /// </summary>        
        public string RoadElementName { get; set; }
        
        /// <summary>
        /// Номер земельного участка
        /// </summary>        
        public string LandPlot { get; set; }
        
        /// <summary>
        /// Тип номера дома
        /// </summary>        
        public string BuildingView { get; set; } 
        
        /// <summary>
        /// Номер дома
        /// </summary>
        public string BuildingNumber { get; set; }
        
        /// <summary>
        /// Тип номера корпуса
        /// </summary>        
        public string SpaceView { get; set; } 
        
        /// <summary>
        /// Номер корпуса
        /// </summary>        
        public string SpaceNumber { get; set; }
        
        /// <summary>
        /// Тип номера квартиры
        /// </summary>        
        public string RoomView { get; set; } 
        
        /// <summary>
        /// Номер квартиры
        /// </summary>
        public string RoomNumber { get; set; }        
    }
}
