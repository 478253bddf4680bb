namespace Syletro.Pellelix.Api.Forms {
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ФИО физ.лица
    /// </summary>
    [Guid("9DD5FA69-6325-4AE2-BB90-2EC4A1156776"),
    ComVisible(true),
    Serializable]
    public class Individual {
        /// <summary>
        ///     Идентификационный номер налогоплательщика.
        /// </summary>        
        public string Inn { get; set; }

        /// <summary>
        ///     Фамилия, имя и отчество (при наличии) физического лица.
        /// </summary>
        public Person Name { get; set; }

        /// <summary>
        ///     Инн и имя
        /// </summary>
        public override string ToString() {
            // The name is formatted through Person's ToString; null values give empty slots.
            return string.Format("ИНН {0}, {1}", Inn, Name);
        }
    }
}
