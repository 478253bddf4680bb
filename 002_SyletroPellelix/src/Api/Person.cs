/*
 * Person name with required last and first names and an optional middle name; a null MiddleName is
 * left out of data-contract output.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Syletro.Pellelix.Api
{
    [Guid("FF774AAD-FD18-45F5-8953-2B32B7AB9F9A")]
    [ComVisible(true)]
    [DataContract]
    [Serializable]
    public class Person
    {
        public Person()
        {

        }

        /// <summary>
        /// middleName defaults to null, so two-part names can be built directly.
        /// </summary>
        public Person(string lastName, string firstName, string middleName = null)
        {
            LastName = lastName;
            FirstName = firstName;
            MiddleName = middleName;
        }

        [DataMember(IsRequired = true)]
        public string LastName { get; set; }

        [DataMember(IsRequired = true)]
        public string FirstName { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string MiddleName { get; set; }

        /// <summary>
        /// Для совместимости со старыми версиями (в старых версиях нечего не было)
        /// </summary>
        public override string ToString()
        {
            // For ("Petrov", "Anna", null) the concatenation is "Petrov Anna " and TrimEnd gives
            // "Petrov Anna"; a null LastName still leaves a leading space, because only the end is
            // trimmed.
            return (LastName + " " + FirstName + " " + MiddleName).TrimEnd();
        }
    }
}
