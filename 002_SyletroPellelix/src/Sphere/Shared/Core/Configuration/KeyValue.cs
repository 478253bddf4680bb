/*
 * Generic key/value pair usable as a configuration object, for example as an array element. Key is
 * read from "key" and its absence throws, while "value" may be missing.
 */
namespace Sphere.Shared.Core.Configuration
{
    /// <summary>
    /// Пара ключ-значение. Класс конфигурации.
    /// </summary>
    public class KeyValue<TKey, TValue> : IConfigurationProperties
    {
        public KeyValue()
        {
        }

        public KeyValue(TKey key, TValue value)
        {
            Key = key;
            Value = value;
        }

        [PropertyName("key", Required = true)]
        public TKey Key { get; set; }

        [PropertyName("value", Required = false)]
        public TValue Value { get; set; }
    }
}
