using System.Xml.Serialization;
using Syletro.Pellelix.Core;

namespace Syletro.Pellelix.Workflow.Xml.AcceptanceCertificate
{
    /// <summary> Данные лица организации по спецификации Счета-фактуры </summary>
    public class OrganizationInfo
    {
        /// <summary> 
        /// Конструктор по умолчанию
        /// </summary>
        public OrganizationInfo() { }

        /// <summary> 
        /// Конструктор с провалидацией клиентской модели
        /// </summary>
        public OrganizationInfo(IClient abonent)
        {
            // Copies the values as they are, with no checks. A null abonent throws.
            Name = abonent.Name;
            Inn = abonent.Inn;
            Kpp = abonent.Kpp;
        }

        /// <summary> Полное наименование организации </summary>
        [XmlAttribute("НаимОрг")]
        public string Name { get; set; }

        /// <summary> Идентификационный номер налогоплательщика </summary>
        [XmlAttribute("ИННЮЛ")]
        public string Inn { get; set; }

        /// <summary> Код причины постановки на учет (КПП организации продавца) </summary>
        [XmlAttribute("КПП")]
        public string Kpp { get; set; }

        /// <summary>
        /// Left out of the constructor, so this is set only when the caller assigns it.
        /// </summary>
        [XmlAttribute("ОКОПФ")]
        public string Code { get; set; }
    }
}
