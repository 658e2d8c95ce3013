/*
 * Detects a double click on a WPF element by timing the gap between a left-button release and the
 * next left-button press, then calls the handler registered for that element. All attached
 * elements share one release timestamp. Handlers sit in a weak table keyed by element.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Input;

namespace WorkBook.Client.Helper
{
    public static class MouseDoubleClickHelper
    {
        static long lastClickedTime = 0;
        static readonly ConditionalWeakTable<UIElement, DoubleClickHandler> doubleClickHandlers = new ConditionalWeakTable<UIElement, DoubleClickHandler>();
        public delegate void DoubleClickHandler(object sender, MouseButtonEventArgs e);

        public static void AttachDoubleClick(this UIElement element, DoubleClickHandler function, bool alwaysHandle = false)
        {
            element.AddHandler(UIElement.MouseLeftButtonUpEvent, new MouseButtonEventHandler(OnTargetMouseLeftButtonUp), alwaysHandle);
            element.AddHandler(UIElement.MouseLeftButtonDownEvent, new MouseButtonEventHandler(OnTargetMouseLeftButtonDown), alwaysHandle);

            // Add throws on an existing key, so removing first lets reattaching replace the
            // handler.
            doubleClickHandlers.Remove(element);
            doubleClickHandlers.Add(element, function);
        }

        static void OnTargetMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Milliseconds since the DateTime epoch; the press handler compares against this.
            lastClickedTime = DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond;
        }

        static void OnTargetMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            var deltaTime = (DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond) - lastClickedTime;
            // Release at 1000 ms and press at 1180 gives 180, so the handler runs; a press at 1250
            // gives 250 and does not.
            if (deltaTime < 250 && deltaTime > 0)
            {
                DoubleClickHandler handler;
                if (doubleClickHandlers.TryGetValue((UIElement)sender, out handler))
                {
                    handler(sender, e);
                }
            }
        }
    }
}
