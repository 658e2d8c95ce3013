/*
 * Provides visual-tree walking helpers and two background converters for the expenditure views.
 * The extension methods enumerate a DependencyObject's descendants depth-first or its ancestors up
 * to the root, lazily through iterators, so the tree is walked only as far as the caller consumes
 * results. Both converters are one-way: ConvertBack throws.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media;

namespace WorkBook.Client.Views.Expenditures
{
    public static class VisualTreeEnumeration
    {
        /// <summary>
        /// Yields each child before that child's own descendants (pre-order). depth counts extra
        /// levels below the direct children: depth 0 yields only children, depth 1 adds
        /// grandchildren. Because the recursion is lazy, a caller that stops early, such as
        /// FirstOrDefault, skips the rest of the tree.
        /// </summary>
        public static IEnumerable<DependencyObject> Descendents(this DependencyObject root, int depth)
        {
            int count = VisualTreeHelper.GetChildrenCount(root);
            for (int i = 0; i < count; i++)
            {
                var child = VisualTreeHelper.GetChild(root, i);
                yield return child;
                if (depth > 0)
                {
                    foreach (var descendent in Descendents(child, depth - 1))
                    {
                        yield return descendent;
                    }
                }
            }

        }

        public static IEnumerable<DependencyObject> Descendents(this DependencyObject root)
        {
            // With int.MaxValue as the limit, the depth check never stops the walk in practice, so
            // the whole subtree is returned.
            return Descendents(root, int.MaxValue);
        }


        public static IEnumerable<DependencyObject> Ancestors(this DependencyObject root)
        {
            // Starts at the parent, so root itself is not yielded; the loop ends when GetParent
            // returns null at the top of the tree.
            var current = VisualTreeHelper.GetParent(root);
            while (current != null)
            {
                yield return current;
                current = VisualTreeHelper.GetParent(current);
            }
        }
    }


    



    public class BackGroundConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Ignores its input and returns the same color string every time, leaving the binding
            // to turn it into a brush.
            return "#4CA2BEDC"; 
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }

    public class BackgroundConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            SolidColorBrush BackSolidColorBrush = new SolidColorBrush(Color.FromArgb(255, 255, 255, 219));
            SolidColorBrush TransparentSolidColorBrush = new SolidColorBrush(Color.FromArgb(0, 255, 255, 255));
            if (value != null)
            {
                int param = System.Convert.ToInt32(value);

                // Values below 40 get the opaque brush and everything else the fully transparent
                // one: 39 gives opaque, 40 gives transparent; null also falls through to
                // transparent.
                if (param < 40)
                    return BackSolidColorBrush;
                else
                    return TransparentSolidColorBrush;
            }
            return TransparentSolidColorBrush;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
