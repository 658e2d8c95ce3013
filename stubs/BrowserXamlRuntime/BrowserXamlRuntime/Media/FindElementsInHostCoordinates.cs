// Stand-in for VisualTreeHelper.FindElementsInHostCoordinates of the browser-hosted XAML runtime, which WPF lacks.
using System.Collections.Generic;

namespace System.Windows.Media
{
    public static class VisualTreeHelperHostCoordinates
    {
        extension(VisualTreeHelper)
        {
            /// <summary>
            /// The elements of the subtree under a point given in the coordinates of the root of the
            /// visual tree (the host), topmost first, each hit element followed by its ancestors.
            /// </summary>
            public static IEnumerable<UIElement> FindElementsInHostCoordinates(Point intersectingPoint, UIElement subtree)
            {
                var result = new List<UIElement>();
                if (subtree == null)
                {
                    return result;
                }

                Visual root = subtree;
                for (var parent = VisualTreeHelper.GetParent(subtree) as Visual; parent != null; parent = VisualTreeHelper.GetParent(parent) as Visual)
                {
                    root = parent;
                }
                var point = root == subtree ? intersectingPoint : root.TransformToDescendant(subtree).Transform(intersectingPoint);

                VisualTreeHelper.HitTest(subtree, null, hit =>
                {
                    for (var current = hit.VisualHit; current != null; current = VisualTreeHelper.GetParent(current))
                    {
                        var element = current as UIElement;
                        if (element != null && !result.Contains(element))
                        {
                            result.Add(element);
                        }
                        if (current == subtree)
                        {
                            break;
                        }
                    }
                    return HitTestResultBehavior.Continue;
                }, new PointHitTestParameters(point));

                return result;
            }
        }
    }
}
