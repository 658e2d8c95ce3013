using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using WorkBook.Client.ErrorReporting.API;

namespace WorkBook.Client.Common.ErrorReporting
{
    /// <summary>
    /// Keeps the last keys pressed and mouse clicks made in the application's root (App subscribes its root grid),
    /// handled ones too, so that an error report can tell what the user did last (ErrorWindow, ReportErrorWindow).
    /// Written from its callers (no file of the first commit holds it); it keeps the last 20 of each.
    /// </summary>
    public static class RoutedEventLogger
    {
        private const int Kept = 20;
        private static readonly Queue<KeyData> keys = new Queue<KeyData>();
        private static readonly Queue<MouseClickData> mouseClicks = new Queue<MouseClickData>();

        public static void Subscribe(UIElement root)
        {
            root.AddHandler(UIElement.KeyDownEvent, new KeyEventHandler(OnKeyDown), true);
            root.AddHandler(UIElement.MouseLeftButtonDownEvent, new MouseButtonEventHandler(OnMouseLeftButtonDown), true);
        }

        public static KeyData[] GetLastKeys()
        {
            lock (keys)
            {
                return keys.ToArray();
            }
        }

        public static IEnumerable<MouseClickData> GetLastMouseClicks()
        {
            lock (mouseClicks)
            {
                return mouseClicks.ToList();
            }
        }

        private static void OnKeyDown(object sender, KeyEventArgs e)
        {
            Add(keys, new KeyData { Key = e.Key.ToString(), Occurence = DateTime.Now });
        }

        private static void OnMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            var root = sender as UIElement;
            var position = root == null ? new Point() : e.GetPosition(root);
            var element = e.OriginalSource as FrameworkElement;
            var name = element == null ? Convert.ToString(e.OriginalSource) : element.GetType().Name + (string.IsNullOrEmpty(element.Name) ? string.Empty : " " + element.Name);
            Add(mouseClicks, new MouseClickData { Element = name, X = position.X, Y = position.Y, Occurence = DateTime.Now });
        }

        private static void Add<T>(Queue<T> queue, T item)
        {
            lock (queue)
            {
                queue.Enqueue(item);
                while (queue.Count > Kept)
                {
                    queue.Dequeue();
                }
            }
        }
    }
}
