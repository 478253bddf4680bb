using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Syletro.Pellelix.Core.Impl
{
    /// <summary> Штрихкод </summary>
    [ComVisible(true)]
    [DataContract]
    [Guid("23C778D6-00CD-4C8F-97D1-C3B25EA8F69D")]
    public class Barcode : IBarcode
    {
        /// <summary> Тип штрихкода </summary>
        [DataMember(IsRequired = true)]
        public BarcodeType Type { get; set; }

        /// <summary> Значение штрихкода </summary>
        [DataMember(IsRequired = true)]
        public string Value { get; set; }

        /// <summary> Строковое представление </summary>
        public override string ToString()
        {
            // For example, a type of Ean13 with value 123 gives "Ean13:123".
            return string.Format("{0}:{1}", Type, Value);
        }
    }
}
