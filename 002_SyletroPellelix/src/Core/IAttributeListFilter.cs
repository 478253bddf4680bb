using System.Collections.Generic;

namespace Syletro.Pellelix.Core
{
    /// <summary> Фильтр списка атрибутов </summary>
    public interface IAttributeListFilter
    {
        /// <summary> Атрибуты </summary>
        IEnumerable<IDocumentClassifier> Attributes { get; }

        /// <summary> Удалить атрибут </summary>
        void RemoveAttribute(IDocumentClassifier attribute);
    }
}
