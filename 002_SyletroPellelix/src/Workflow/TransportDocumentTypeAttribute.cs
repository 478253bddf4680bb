using System;

namespace Syletro.Pellelix.Workflow
{
    /// <summary>
    /// AllowMultiple lets one class declare several transport document types, one attribute each;
    /// the attribute is valid on classes only.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class TransportDocumentTypeAttribute : Attribute
    {
        /// <summary>
        /// Создает атрибут, определяющий тип(Core.TransportDocumentType) поставляемого XSD-документа со ссылкой на *.Types.dll версии v2
        /// </summary>
        /// <param name="type">Тип поставчемого XSD-документа версии v2</param>
        public TransportDocumentTypeAttribute(Core.TransportDocumentType type)
        {
            // Type is fixed at construction; Version stays settable through a named argument and
            // is null when omitted.
            Type=type;
        }

        /// <summary>
        /// Тип поставляемого XSD-документа со ссылкой на *.Types.dll версии v2
        /// </summary>
        public Core.TransportDocumentType Type { get; private set; }

        /// <summary>
        /// Версия Core-типа*.Types.dll
        /// </summary>
        /// <remarks>
        /// Если версия типа не указана - подразумевается v2
        /// </remarks>
        public string Version { get; set; } // nullable
    }
}
