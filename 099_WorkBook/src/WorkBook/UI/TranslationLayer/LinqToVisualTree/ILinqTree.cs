/*
 * Defines a tree node that can reach its parent and enumerate its children, both of the same type.
 */
namespace WorkBook.UI.TranslationLayer.LinqToVisualTree
{
    using System.Collections.Generic;

    public interface ILinqTree<T>
    {
        T Parent { get; }
        IEnumerable<T> Children();
    }
}
