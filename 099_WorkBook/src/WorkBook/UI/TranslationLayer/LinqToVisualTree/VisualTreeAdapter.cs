/*
 * Wraps one element so the visual-tree walks can treat it as a tree node: Parent gives the element
 * above it, and Children lazily yields each direct child in index order.
 */
namespace WorkBook.UI.TranslationLayer.LinqToVisualTree
{
    using System.Collections.Generic;
    using System.Windows;
    using System.Windows.Media;

    public class VisualTreeAdapter : ILinqTree<DependencyObject>
    {
        private readonly DependencyObject dependencyObject;

        public VisualTreeAdapter(DependencyObject item)
        {
            this.dependencyObject = item;
        }

        public DependencyObject Parent
        {
            // At the root this is null, which is what ends the Ancestors loop.
            get { return VisualTreeHelper.GetParent(this.dependencyObject); }
        }

        public IEnumerable<DependencyObject> Children()
        {
            // The count is read once, when enumeration begins, not on each step.
            var count = VisualTreeHelper.GetChildrenCount(this.dependencyObject);
            for (int i = 0; i < count; i++)
            {
                yield return VisualTreeHelper.GetChild(this.dependencyObject, i);
            }
        }
    }
}
