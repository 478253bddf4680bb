/*
 * Describes a document exchange operator by name, INN and operator code, written as attributes of
 * one XML element; it can be filled from any IAbonent.
 */
namespace Syletro.Pellelix.Workflow.Xml
{
    using System.Xml.Serialization;

    using Sphere.Shared.Core;

    /// <summary>
    /// Информация об операторе ЭДО
    /// </summary>
    [XmlRootAttribute("СвОЭДОтпрТип")]
    public class OperatorInfo : IAbonent
    {
        public OperatorInfo() { }

        /// <summary>
        /// Copies the code, INN and name from the given abonent, so info must be non-null.
        /// </summary>
        public OperatorInfo(IAbonent info)
        {
            Code = info.Code;
            Inn = info.Inn;
            Name = info.Name;
        }

        /// <summary>
        /// Наименование организации
        /// </summary>
        [XmlAttribute("НаимОрг")]
        public string Name { get; set; }

        /// <summary>
        /// ИНН
        /// </summary>
        [XmlAttribute("ИННЮЛ")]
        public string Inn { get; set; }

        [XmlAttribute("ИдЭДО")]
        public string Code { get; set; }
    }
}
