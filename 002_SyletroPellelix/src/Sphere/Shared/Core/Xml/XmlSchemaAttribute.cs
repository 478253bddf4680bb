using System;

namespace Sphere.Shared.Core.Xml
{
    /// <summary>
    /// Имя XSD-схемы, которой соответствует форма.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class XmlSchemaAttribute : Attribute
    {
        public XmlSchemaAttribute(string schema)
        {
            Schema = schema;
        }

        public string Schema { get; }
    }
}
