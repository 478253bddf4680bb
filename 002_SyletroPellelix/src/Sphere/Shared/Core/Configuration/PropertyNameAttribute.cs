using System;

namespace Sphere.Shared.Core.Configuration
{
    /// <summary>
    /// Основной атрибут конфигурационного класса. Определяет свойства
    /// класса конфигурации.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class PropertyNameAttribute : Attribute
    {
        /// <summary>
        /// Разделители при разборе массивов.
        /// Работает только для примитивных типов.
        /// </summary>
        public char[] Separator { get; set; } = {';', ','};

        /// <summary>
        /// Name is joined to the parent prefix with a dot to form the lookup key.
        /// </summary>
        public PropertyNameAttribute([NotNull] string name)
        {
            Name = name;
        }

        public string Name { get; }

        /// <summary>
        /// Указывает на то, является ли ключ обязательным.
        /// Если ключ определен как обязательный, при отсутствии
        /// будет выдано исключение разбора.
        /// </summary>
        public bool Required { get; set; }
    }
}
