using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace Syletro.Pellelix.Core
{
    /// <summary>
    /// Признак типа акта в разногласиях
    /// </summary>
    [Guid("BF309BBF-5A53-4308-8496-0A7ABC9D370A")]
    [ComVisible(true)]
    public enum AcceptanceDocumentType
    {
        /// <summary>
        /// None is 0 and is written as an empty XML value. There is no member for 1, so the numeric
        /// values of the other members equal their XML codes, 2 and 3.
        /// </summary>
        [XmlEnum("")]
        None,
        /// <summary>
        /// Документ разногласий (новый документ формируется на стадии документа разногласий)
        /// </summary>
        [XmlEnum("2")]
        AcceptanceDocumentDisaccord = 2,
        /// <summary>
        /// Акт в разногласиях – документ о принятии товаров, выполнении работ, оказании услуг, передаче имущественных прав с разногласиями на стороне получателя, где в качестве основного документа указывается первоначальный передаточный документ, сформированный и согласованный на стадии анализа передаточного документа – на стадии Документооборот Первичного документа секции электронного документооборота операционной системынового типа (ОСНТ). 
        /// </summary>
        [XmlEnum("3")]
        DocumentDisaccord = 3
    }
}
