/*
 * Bill party who is a private individual, described by an Inn string and a Person, with a readable
 * one-line ToString.
 */
namespace Syletro.Pellelix.Api.Forms {
    using System;
    using System.Runtime.InteropServices;

    [ComVisible(true),
    Guid("5C0C8D0E-E685-4CE8-ADDB-02E8ACF7CA40"),
    Serializable]
    public class BillIndividual {
        public string Inn { get; set; }

        public Person Person { get; set; }

        public override string ToString() {
            // Yields the labelled Inn followed by Person's own ToString text; string.Format prints
            // a null Inn or Person as empty text.
            return string.Format("ИНН {0}, {1}", Inn, Person);
        }
    }
}
