// Stand-in for VisualTreeHelper.GetOpenPopups of the browser-hosted XAML runtime, which WPF lacks.
using System.Collections.Generic;
using System.Windows.Controls.Primitives;

namespace System.Windows.Media
{
    public static class VisualTreeHelperOpenPopups
    {
        extension(VisualTreeHelper)
        {
            /// <summary>
            /// The popups of the application that are open: those placed in a window's tree, and those whose
            /// content shows in a popup window of its own (also popups made in code, which have no place in a tree).
            /// </summary>
            public static List<Popup> GetOpenPopups()
            {
                var result = new List<Popup>();
                foreach (PresentationSource source in PresentationSource.CurrentSources)
                {
                    var root = source.RootVisual;
                    if (root != null)
                    {
                        Collect(root, result);
                    }
                }
                return result;
            }
        }

        private static void Collect(DependencyObject element, List<Popup> result)
        {
            var popup = element as Popup;
            if (popup == null)
            {
                var framework = element as FrameworkElement;
                popup = framework != null ? framework.Parent as Popup : null;
            }
            if (popup != null && popup.IsOpen && !result.Contains(popup))
            {
                result.Add(popup);
            }

            int count = VisualTreeHelper.GetChildrenCount(element);
            for (int i = 0; i < count; i++)
            {
                Collect(VisualTreeHelper.GetChild(element, i), result);
            }
        }
    }
}
