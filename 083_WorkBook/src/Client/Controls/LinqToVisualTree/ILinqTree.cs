/*
 * Lets a tree node of type T report its parent and enumerate its children.
 */
namespace WorkBook.Client.Controls.LinqToVisualTree
{
    public interface ILinqTree<T>
    {
        T Parent { get; }
        System.Collections.Generic.IEnumerable<T> Children();
    }
}
