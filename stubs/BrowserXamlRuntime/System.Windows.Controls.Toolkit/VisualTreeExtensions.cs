// Stand-in for the browser runtime toolkit's VisualTreeExtensions (System.Windows.Controls.Primitives): the visual
// ancestors of an element, and an element's bounds in another element's coordinates.
using System.Collections.Generic;
using System.Windows.Media;

namespace System.Windows.Controls.Primitives
{
    public static class VisualTreeExtensions
    {
        /// <summary>The element's visual parents, nearest first.</summary>
        public static IEnumerable<DependencyObject> GetVisualAncestors(this DependencyObject element)
        {
            if (element == null) throw new ArgumentNullException(nameof(element));
            var parent = VisualTreeHelper.GetParent(element);
            while (parent != null)
            {
                yield return parent;
                parent = VisualTreeHelper.GetParent(parent);
            }
        }

        /// <summary>The element's bounds in the other element's coordinates; null when the two share no visual tree.</summary>
        public static Rect? GetBoundsRelativeTo(this FrameworkElement element, UIElement otherElement)
        {
            if (element == null) throw new ArgumentNullException(nameof(element));
            if (otherElement == null) throw new ArgumentNullException(nameof(otherElement));
            try
            {
                var transform = element.TransformToVisual(otherElement);
                return transform.TransformBounds(new Rect(0, 0, element.ActualWidth, element.ActualHeight));
            }
            catch (InvalidOperationException)
            {
                return null;
            }
        }
    }
}
