/*
 * Wraps a DependencyObject so the visual tree can be walked through the ILinqTree interface. It
 * asks VisualTreeHelper for the parent and children on every call and caches nothing.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;

namespace WorkBook.Client.Controls.LinqToVisualTree
{
    
    public class VisualTreeAdapter :  ILinqTree<DependencyObject>
    {
        DependencyObject dependencyObject;
        public VisualTreeAdapter(DependencyObject item)
        {
            dependencyObject = item;
        }
        public DependencyObject Parent
        {
            get { return VisualTreeHelper.GetParent(dependencyObject); }
        }
        /// <summary>
        /// This is an iterator, so nothing is read from the tree until the sequence is enumerated.
        /// </summary>
        public IEnumerable<DependencyObject> Children()
        {
            var count = VisualTreeHelper.GetChildrenCount(dependencyObject);
            for (int i = 0; i < count; i++)
            {
                yield return VisualTreeHelper.GetChild(dependencyObject, i);
            }
        }
    }
}
