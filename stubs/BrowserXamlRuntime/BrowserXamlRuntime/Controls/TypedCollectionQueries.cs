// Stand-in for the typed collections of the browser-hosted XAML runtime: there Panel.Children was a
// collection of UIElement and ItemsControl.Items a collection of object, both generic, so LINQ applied to
// them directly. WPF's UIElementCollection and ItemCollection are not generic; these operators give them
// the same typed queries.
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace System.Linq
{
    /// <summary>
    /// Only these operators exist here, so any other LINQ query on these collections still needs
    /// Cast, whereas Silverlight's generic collections took every Enumerable operator.
    /// </summary>
    public static class TypedCollectionQueries
    {
        public static IEnumerable<UIElement> Where(this UIElementCollection source, Func<UIElement, bool> predicate)
        {
            return source.Cast<UIElement>().Where(predicate);
        }

        public static IEnumerable<TResult> Select<TResult>(this UIElementCollection source, Func<UIElement, TResult> selector)
        {
            return source.Cast<UIElement>().Select(selector);
        }

        public static UIElement First(this UIElementCollection source)
        {
            return source.Cast<UIElement>().First();
        }

        public static UIElement FirstOrDefault(this UIElementCollection source)
        {
            return source.Cast<UIElement>().FirstOrDefault();
        }

        public static UIElement FirstOrDefault(this UIElementCollection source, Func<UIElement, bool> predicate)
        {
            return source.Cast<UIElement>().FirstOrDefault(predicate);
        }

        public static bool Any(this UIElementCollection source, Func<UIElement, bool> predicate)
        {
            return source.Cast<UIElement>().Any(predicate);
        }

        public static int Count(this UIElementCollection source)
        {
            return source.Count;
        }

        public static List<UIElement> ToList(this UIElementCollection source)
        {
            return source.Cast<UIElement>().ToList();
        }

        public static UIElement Last(this UIElementCollection source)
        {
            return source.Cast<UIElement>().Last();
        }

        /// <summary>
        /// WPF's ItemCollection enumerates through its view, so a Filter or sort set on Items
        /// applies to these queries.
        /// </summary>
        public static IEnumerable<object> Where(this ItemCollection source, Func<object, bool> predicate)
        {
            return source.Cast<object>().Where(predicate);
        }

        public static IEnumerable<TResult> Select<TResult>(this ItemCollection source, Func<object, TResult> selector)
        {
            return source.Cast<object>().Select(selector);
        }

        public static object FirstOrDefault(this ItemCollection source)
        {
            return source.Cast<object>().FirstOrDefault();
        }

        public static object FirstOrDefault(this ItemCollection source, Func<object, bool> predicate)
        {
            return source.Cast<object>().FirstOrDefault(predicate);
        }

        public static bool Any(this ItemCollection source, Func<object, bool> predicate)
        {
            return source.Cast<object>().Any(predicate);
        }

        public static List<object> ToList(this ItemCollection source)
        {
            return source.Cast<object>().ToList();
        }

        public static object Last(this ItemCollection source)
        {
            return source.Cast<object>().Last();
        }
    }
}
