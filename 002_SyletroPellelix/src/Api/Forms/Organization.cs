using System;
using System.Runtime.InteropServices;

namespace Syletro.Pellelix.Api.Forms
{
    /// <summary>
    /// Legal entity identified by Inn and Kpp.
    /// </summary>
    [Guid("A4DC2050-3200-4ACE-9446-1B197164AD12"),
    ComVisible(true),
    Serializable]
    public class Organization {
        /// <summary>
        /// Наименование организации
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Идентификационный номер налогоплательщика – юридического лица либо физического лица
        /// </summary>
        public string Inn { get; set; }

        /// <summary>
        /// Код причины постановки на учет. Обязательны для обоих сторон.
        /// </summary>
        public string Kpp { get; set; }

        public override string ToString() {
            // Null fields show as empty text in the result.
            return $"ИНН {Inn}, КПП {Kpp}, {Name}";
        }
    }
}
