/*
 * Additional document requisite with a string key that implements IStringKeyValue; the
 * parameterless constructor leaves Key and Value null.
 */
using System;
using System.Runtime.InteropServices;
using Syletro.Pellelix.Core;

namespace Syletro.Pellelix.Api
{
    /// <summary>
    /// Доборный реквизит документа со строковым кодом
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    [Guid("11F4B3E0-009A-4F0F-8214-1A88BABD8EE2")]
    public class StringKeyValue : IStringKeyValue
    {
        public StringKeyValue()
        {
        }

        /// <summary>
        /// The code argument is stored as Key.
        /// </summary>
        public StringKeyValue(string code, string value)
        {
            Key = code;
            Value = value;
        }

        public string Key { get; set; }

        public string Value { get; set; }
    }
}
