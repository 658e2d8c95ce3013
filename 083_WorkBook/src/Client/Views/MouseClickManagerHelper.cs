/*
 * Tells single left clicks from double left clicks on one element by timing mouse-up events. The
 * first release sets Clicked and starts a thread that sleeps Timeout milliseconds, 300 by default.
 * A second release before the thread wakes clears the flag and raises DoubleClick; otherwise the
 * thread clears the flag and raises Click.
 */
using System.Threading;
using System.Windows;
using System.Windows.Input;

namespace WorkBook.Client.Views
{
    public class MouseClickManagerHelper
    {

        public event MouseButtonEventHandler Click;
        public event MouseButtonEventHandler DoubleClick;
        private bool Clicked { get; set; }
        public UIElement Control { get; set; }
        public int Timeout { get; set; }

        public MouseClickManagerHelper(UIElement control, int timeout)
            : this(control)
        {
            Timeout = timeout;
        }

        public MouseClickManagerHelper(UIElement control)
        {
            Clicked = false;
            Control = control;
            Timeout = 300;

            // Passing true also delivers releases that other handlers have already marked handled.
            Control.AddHandler(UIElement.MouseLeftButtonUpEvent,
                               new MouseButtonEventHandler(Control_MouseLeftButtonUp),
                               true);
        }

        private void Control_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            HandleClick(sender, e);
        }

        private void HandleClick(object sender, MouseButtonEventArgs e)
        {
            // Clicked is shared with the timer thread, so both sides test and change it under the
            // same lock.
            lock (this)
            {
                if (Clicked)
                {
                    Clicked = false;
                    OnDoubleClick(sender, e);
                }
                else
                {
                    Clicked = true;
                    var state = new ParameterizedThreadStart(ResetThread);
                    var thread = new Thread(state);
                    thread.Start(e);
                }
            }
        }

        private void ResetThread(object state)
        {
            Thread.Sleep(Timeout);
            lock (this)
            {
                if (Clicked)
                {
                    Clicked = false;
                    OnClick(this, state as MouseButtonEventArgs);
                }
            }
        }

        private void OnClick(object sender, MouseButtonEventArgs e)
        {
            // Click is raised from the timer thread, so it is marshalled to the element's
            // dispatcher; its sender is this helper, not the element.
            if (Click != null)
                Control.Dispatcher.BeginInvoke(Click, sender, e);
        }

        private void OnDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (DoubleClick != null)
                DoubleClick(sender, e);
        }

    }
}
