namespace Syletro.Pellelix.Workflow.Xml.WayBill
{
    using System.Xml.Serialization;

    using Syletro.Pellelix.Workflow.Xml.Common;

    /// <summary>
    /// Сведения о товарной накладной
    /// </summary>
    public class Torg12ForSellerInfo
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        public Torg12ForSellerInfo()
        {
            // The three defaults below fill the form name, OKUD code and form number so callers
            // need not set them.
            Name = "Товарная накладная";
            Code = "0330212";
            Number = "ТОРГ-12";
        }

        /// <summary>
        /// Наименование первичного документа
        /// </summary>
        [XmlAttribute("НаимПервДок")]
        public string Name { get; set; }

        /// <summary>
        /// Код формы первичного учетного документа в соответствии с ОКУД
        /// </summary>
        [XmlAttribute("ОКУДПервДок")]
        public string Code { get; set; }

        /// <summary>
        /// Номер (бланка) первичного документа
        /// </summary>
        [XmlAttribute("НомФорм")]
        public string Number { get; set; }

        /// <summary>
        /// Грузоотправитель
        /// </summary>
        [XmlElement("ГрузОт")]
        public ShipperInfo Shipper { get; set; }

        /// <summary>
        /// Грузополучатель (структурное подразделение)
        /// </summary>
        [XmlElement("ГрузПолуч")]
        public ParticipantInfo Consignee { get; set; }

        /// <summary>
        /// Продавец
        /// </summary>
        [XmlElement("Поставщик")]
        public ParticipantInfo Seller { get; set; }

        /// <summary>
        /// Плательщик
        /// </summary>
        [XmlElement("Плательщик")]
        public ParticipantInfo Buyer { get; set; }

        /// <summary>
        /// Основание передачи (сдачи) / получения (возврата)
        /// </summary>
        [XmlElement("Основание")]
        public BaseInfo Base { get; set; }


        /// <summary>
        /// Транспортная накладная
        /// </summary>
        [XmlElement("ТранНакл")]
        public ConsignmentInfo Consignment { get; set; }

        /// <summary>
        /// Вид операции
        /// </summary>
        [XmlElement("ВидОперации")]
        public string OperationCode { get; set; }

        /// <summary>
        /// Сведения о транспортировке и грузе
        /// </summary>
        [XmlElement("ТН")]
        public WayBill Bill { get; set; }

        /// <summary>
        /// Информация об отпуске.
        /// </summary>
        [XmlElement("ОтпускГруз")]
        public DistributionInfo Distribution { get; set; }

        /// <summary>
        /// Блок информационных полей,
        /// которые необходимы для отображения дополнительной информации.
        /// </summary>
        [XmlElement("ИнфПол")]
        public InfoField Info { get; set; }
    }
}
