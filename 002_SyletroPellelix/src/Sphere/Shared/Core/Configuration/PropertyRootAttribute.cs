using System;

namespace Sphere.Shared.Core.Configuration
{
    /// <summary>
    /// Работает в том случае, если целевой обьект является объектом
    /// конфигурации. Дополнительный к <see cref="PropertyNameAttribute"/> тип. Указывает
    /// на то, что объект не является простым объектом конфигурации, а является объектом, в котором
    /// основное имя ключей обьекта отличается от имени ключа на 1 уровень выше.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property)]
    public sealed class PropertyRootAttribute : Attribute
    {
        /// <summary>
        /// On a class this name becomes the prefix for its properties; on a property it replaces
        /// the whole key, ignoring the prefix.
        /// </summary>
        public PropertyRootAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }
}
