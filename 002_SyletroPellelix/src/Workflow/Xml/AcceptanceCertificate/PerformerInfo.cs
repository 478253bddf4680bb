using System;
using System.Xml.Serialization;
using Syletro.Pellelix.Core;
using Syletro.Pellelix.Workflow.Xml.Common;
using Newtonsoft.Json;

namespace Syletro.Pellelix.Workflow.Xml.AcceptanceCertificate
{
    /// <summary> Сведения об акте о выполнении работ (оказании услуг) </summary>
    public class PerformerInfo
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        public PerformerInfo()
        {
            // This is the default name, replaced by the attribute value when deserializing.
            Name = "Акт о выполнении работ (оказании услуг)";
        }

        /// <summary> Наименование первичного документа </summary>
        [XmlAttribute("НаимПервДок")]
        public string Name { get; set; }

        /// <summary> Номер документа </summary>
        [XmlAttribute("НомАкт")]
        public string Number { get; set; }

        /// <summary> Дата составления документа </summary>
        [XmlIgnore]
        public DateTime Date { get; set; }

        /// <summary> Дата составления документа (xml аттрибут) </summary>
        [JsonIgnore]
        [XmlAttribute("ДатаАкт")]
        public string DateXml
        {
            get { return Date.ToFnsDate(); }
            // Stores only the date, so any time of day is lost on a round trip.
            set { Date = value.ParseFnsDate(); }
        }

        /// <summary> Заголовок Акта </summary>
        [XmlElement("Заголовок")]
        public string Title { get; set; }

        /// <summary> Данные об исполнителе работ, услуг, о проектной или иной документации </summary>
        [XmlElement("Исполнитель")]
        public ParticipantInfo Performer { get; set; }

        /// <summary> Информация о выполненных работах (оказанных услугах, проектной или иной документации) по заданию на выполнение работ (оказания услуг, подготовки проектной и иной документации), в соответствии с которым был составлен Акт </summary>
        [XmlElement("ОписРабот")]
        public WorksInfo[] Works { get; set; }

        /// <summary> Информация об отчете и подпись ответственного исполнителя </summary>
        [XmlElement("Сдал")]
        public PassedInfo Passed { get; set; }

        /// <summary> Зарезервированная организациями область информации </summary>
        [XmlElement("ИнфПол")]
        public InfoField Info { get; set; }
    }
}
