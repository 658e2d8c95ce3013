namespace WorkBook.UI.TranslationLayer.LinqToVisualTree
{
    using System.Collections.Generic;
    using System.Windows;

    /// <summary>
    /// LINQ over the visual tree: all elements below an element, or above it.
    /// </summary>
    public static class TreeExtensions
    {
        /// <summary>
        /// Every element below the given one, depth first, not including the element itself.
        /// </summary>
        public static IEnumerable<DependencyObject> Descendants(this DependencyObject item)
        {
            ILinqTree<DependencyObject> adapter = new VisualTreeAdapter(item);
            foreach (var child in adapter.Children())
            {
                yield return child;

                foreach (var grandChild in child.Descendants())
                {
                    yield return grandChild;
                }
            }
        }

        /// <summary>
        /// Every element above the given one, nearest first, not including the element itself.
        /// </summary>
        public static IEnumerable<DependencyObject> Ancestors(this DependencyObject item)
        {
            ILinqTree<DependencyObject> adapter = new VisualTreeAdapter(item);
            var parent = adapter.Parent;
            while (parent != null)
            {
                yield return parent;
                adapter = new VisualTreeAdapter(parent);
                parent = adapter.Parent;
            }
        }
    }
}
