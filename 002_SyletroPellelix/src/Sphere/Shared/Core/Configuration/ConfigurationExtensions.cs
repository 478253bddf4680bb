/*
 * Fills objects that implement IConfigurationProperties from a flat NameValueCollection by
 * reflection. It matches public properties marked with PropertyNameAttribute or
 * PropertyRootAttribute to dotted keys. Parse creates the object and passes it to ApplyTo. ApplyTo
 * builds each property's key from a prefix, then does one of three things: it converts a scalar
 * with its TypeDescriptor converter, fills an array, or recurses into a nested configuration
 * object with that key as the new prefix. Array elements that are configuration objects are
 * re-keyed into a sub-collection before the same recursion.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Configuration;
using System.Linq;
using System.Reflection;

namespace Sphere.Shared.Core.Configuration
{
    /// <summary>
    /// Обработчик веб-конфигурации, приведение к типу
    /// <see cref="NameValueCollection"/>.
    /// </summary>
    public static class ConfigurationExtensions
    {
        /// <summary>
        ///     Парсит конфигурацию, опираясь на тип сущности
        /// </summary>
        /// <typeparam name="T">
        ///     Тип сущности
        /// </typeparam>
        /// <param name="settings">Настройки конфигурации</param>
        /// <param name="recursive">
        /// Признак рекурсивного разбора конфигурации (игнорирование вложенных объектов).
        /// [DEFAULT = TRUE]
        /// </param>
        public static T Parse<T>([NotNull] this NameValueCollection settings, bool recursive = true)
            where T : IConfigurationProperties, new()
        {
            // The object starts from its parameterless constructor, so any property that ApplyTo
            // skips, or finds no key for, keeps its constructor value.
            var decorator = new T();
            settings.ApplyTo(decorator, recursive);
            return decorator;
        }

        /// <summary>
        ///     Заполняет обьект конфигурации из переданной коллекции параметров
        /// </summary>
        /// <param name="settings">
        ///     Настройки конфигурации
        /// </param>
        /// <param name="target">
        ///     Исходный обьект
        /// </param>
        /// <param name="recursive">
        ///     Признак рекурсивного разбора конфигурации (игнорирование вложенных обьектов).
        ///     [default is true]
        /// </param>
        public static void ApplyTo(
            [NotNull] this NameValueCollection settings,
            [NotNull] IConfigurationProperties target,
            bool recursive = true,
            string prefix = null)
        {
            Ensure.NotNull(settings, nameof(settings));
            Ensure.NotNull(target, nameof(target));

            var type = target.GetType();

            // Only a top-level call, with prefix null, reads the class's PropertyRootAttribute.
            // Recursive calls pass the parent key, so a root attribute on a nested type is not
            // consulted.
            if (prefix == null)
            {
                var rootAttr = type.GetCustomAttribute<PropertyRootAttribute>();
                prefix = rootAttr == null ? string.Empty : rootAttr.Name;
            }

            foreach (var property in type.GetProperties(BindingFlags.Instance | BindingFlags.Public))
            {
                var propertyRoot = property.GetCustomAttribute<PropertyRootAttribute>();
                var propertyName = property.GetCustomAttribute<PropertyNameAttribute>();

                if (propertyName == null && propertyRoot == null)
                {
                    continue;
                }

                // A property-level root name replaces the whole key and ignores the prefix.
                // Otherwise the name is joined to the prefix with a dot: prefix "db" and name
                // "host" give "db.host", and an empty prefix gives just "host".
                var stringKey = propertyRoot != null
                    ? propertyRoot.Name
                    : prefix.Length == 0
                        ? propertyName.Name
                        : $"{prefix}.{propertyName.Name}";

                var interfaces = property.PropertyType.GetInterfaces();

                if (property.PropertyType.IsArray)
                {
                    var elementType = property.PropertyType.GetElementType();
                    var isConfigurationProperty = elementType.GetInterfaces().Contains(typeof(IConfigurationProperties));
                    var values = new List<object>();
                    var converter = TypeDescriptor.GetConverter(elementType);
                    var str = settings[stringKey];

                    // Scalar arrays prefer one delimited value. With the default separators,
                    // "1;2,,3" yields three elements because empty entries are dropped. A property
                    // with only PropertyRootAttribute has no separator setting, so the same ';'
                    // and ',' pair is used.
                    if (!isConfigurationProperty && str != null)
                    {
                        var split = propertyName?.Separator ?? ";,".ToCharArray();
                        values.AddRange(str.Split(split, StringSplitOptions.RemoveEmptyEntries).Select(itemValue => converter.ConvertFromInvariantString(itemValue)));
                    }
                    else
                    {
                        // In the indexed form, keys key.0, key.1, … are read until the first
                        // missing index. If key.1 is absent, the array ends after key.0 even when
                        // key.2 exists.
                        var index = 0;

                        while (true)
                        {
                            var itemKey = $"{stringKey}.{index}";

                            if (!isConfigurationProperty)
                            {
                                var itemValue = settings[itemKey];

                                if (itemValue == null)
                                {
                                    break;
                                }

                                object value = converter.ConvertFromInvariantString(itemValue);
                                values.Add(value);
                            }
                            else
                            {
                                // Every key under "key.N." is copied as "key." plus its remainder,
                                // so "servers.0.host" becomes "servers.host". The element is then
                                // filled with prefix "servers", which lets its own property names
                                // resolve. An index with no such keys ends the array.
                                itemKey = itemKey + ".";
                                var group = new NameValueCollection();

                                foreach (var key in settings.AllKeys.Where(k => k.StartsWith(itemKey, StringComparison.Ordinal)))
                                {
                                    var realKey = stringKey + "." + key.Substring(itemKey.Length);
                                    group.Add(realKey, settings[key]);
                                }

                                if (group.Count == 0)
                                {
                                    break;
                                }

                                var groupObject = (IConfigurationProperties) Activator.CreateInstance(elementType);
                                group.ApplyTo(groupObject, recursive, stringKey);
                                values.Add(groupObject);
                            }

                            index++;
                        }
                    }

                    // The property always receives an array, empty when nothing matched, and
                    // Required is not checked for arrays.
                    var array = Array.CreateInstance(elementType, values.Count);

                    for (var i = 0; i < values.Count; i++)
                    {
                        array.SetValue(values[i], i);
                    }

                    property.SetValue(target, array);
                }
                else if (interfaces.Contains(typeof(IConfigurationProperties)))
                {
                    // With recursive false the property is left as is. Otherwise a new instance is
                    // created and assigned even when no keys exist under it.
                    if (recursive)
                    {
                        var obj = (IConfigurationProperties) Activator.CreateInstance(property.PropertyType);
                        settings.ApplyTo(obj, true, stringKey);
                        property.SetValue(target, obj);
                    }
                }
                else
                {
                    // A missing key leaves the current value unless the property is Required, in
                    // which case ConfigurationException names the full key. Converter errors are
                    // not caught.
                    var value = settings[stringKey];

                    if (value != null)
                    {
                        var converter = TypeDescriptor.GetConverter(property.PropertyType);
                        var converted = converter.ConvertFromInvariantString(value);
                        property.SetValue(target, converted);
                    }
                    else if (propertyName?.Required == true)
                    {
                        throw new ConfigurationException($"Отсутствует обязательное свойство: {stringKey}");
                    }
                }
            }
        }
    }
}
