using System;

namespace Sphere.Shared.Core.Xml
{
    /// <summary>
    /// Имя набора правил Schematron, которыми проверяется форма.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class SchematronAttribute : Attribute
    {
        public SchematronAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }
}
