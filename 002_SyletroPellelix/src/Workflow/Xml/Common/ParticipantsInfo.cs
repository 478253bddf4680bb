using System.Xml.Serialization;
using Sphere.Shared.Core;
using Sphere.Shared.Core.Xml;

namespace Syletro.Pellelix.Workflow.Xml.Common
{
    /// <summary>
    /// Сведения об адресате документа.
    /// </summary>
    public class ParticipantsInfo : IParticipantsInfo
    {
        /// <summary>
        /// Идентификатор участника, направившего документ
        /// </summary>
        [XmlAttribute(AttributeName = "ИдОтпр")]
        public string SenderCode { get; set; }

        /// <summary>
        /// Идентификатор участника, получившего документ
        /// </summary>
        [XmlAttribute(AttributeName = "ИдПок")]
        public string BuyerCode { get; set; }

        /// <summary>
        /// The operator details are written as the element СвОЭДОтпр. The invoice variant instead
        /// uses СвОЭДОтпрСФ.
        /// </summary>
        [XmlElement(ElementName = "СвОЭДОтпр")]
        public OperatorInfo Operator { get; set; }

        /// <summary>
        /// This is an explicit implementation, so the typed Operator property remains the public
        /// one.
        /// </summary>
        IAbonent IParticipantsInfo.Operator { get { return Operator; } }
    }
}
