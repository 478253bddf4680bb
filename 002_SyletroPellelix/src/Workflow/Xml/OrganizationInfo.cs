/*
 * Holds an organization's name, INN and KPP as XML attributes, set directly or copied from an
 * IClient.
 */
namespace Syletro.Pellelix.Workflow.Xml
{
    using System.Xml.Serialization;

    using Syletro.Pellelix.Core;

    public class OrganizationInfo
    {
        public OrganizationInfo()
        {
        }

        /// <summary>
        /// abonent must be non-null; the three values are copied once, so later changes to it are
        /// not reflected here.
        /// </summary>
        public OrganizationInfo(IClient abonent)
        {
            Name = abonent.Name;
            Inn = abonent.Inn;
            Kpp = abonent.Kpp;
        }

        [XmlAttribute("НаимОрг")]
        public string Name { get; set; }

        [XmlAttribute("ИННЮЛ")]
        public string Inn { get; set; }
        
        [XmlAttribute("КПП")]
        public string Kpp { get; set; }
    }
}
