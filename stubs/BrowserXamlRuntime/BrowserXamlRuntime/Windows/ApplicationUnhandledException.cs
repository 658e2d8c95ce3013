// Stand-in for Application.UnhandledException / ApplicationUnhandledExceptionEventArgs of the browser-hosted
// XAML runtime. WPF reports an exception that escapes the UI thread as Application.DispatcherUnhandledException;
// the static event below hands that on. C# cannot add an event to WPF's Application, so an application class
// that subscribes with "UnhandledException += ..." gets it through a project-level
// "using static System.Windows.ApplicationUnhandledException".
namespace System.Windows
{
    public class ApplicationUnhandledExceptionEventArgs : EventArgs
    {
        public ApplicationUnhandledExceptionEventArgs(Exception ex, bool handled)
        {
            ExceptionObject = ex;
            Handled = handled;
        }

        public Exception ExceptionObject { get; set; }

        public bool Handled { get; set; }
    }

    public static class ApplicationUnhandledException
    {
        private static readonly System.Collections.Generic.Dictionary<EventHandler<ApplicationUnhandledExceptionEventArgs>, System.Windows.Threading.DispatcherUnhandledExceptionEventHandler> Handlers =
            new System.Collections.Generic.Dictionary<EventHandler<ApplicationUnhandledExceptionEventArgs>, System.Windows.Threading.DispatcherUnhandledExceptionEventHandler>();

        /// <summary>An exception escaped the current application's UI thread; set Handled to keep running.</summary>
        public static event EventHandler<ApplicationUnhandledExceptionEventArgs> UnhandledException
        {
            add
            {
                var app = Application.Current;
                if (app == null) throw new InvalidOperationException("No application is running.");
                if (value == null || Handlers.ContainsKey(value)) return;
                System.Windows.Threading.DispatcherUnhandledExceptionEventHandler handler = (sender, e) =>
                {
                    var args = new ApplicationUnhandledExceptionEventArgs(e.Exception, e.Handled);
                    value(sender, args);
                    e.Handled = args.Handled;
                };
                Handlers.Add(value, handler);
                app.DispatcherUnhandledException += handler;
            }
            remove
            {
                System.Windows.Threading.DispatcherUnhandledExceptionEventHandler handler;
                if (value != null && Handlers.TryGetValue(value, out handler))
                {
                    Handlers.Remove(value);
                    var app = Application.Current;
                    if (app != null) app.DispatcherUnhandledException -= handler;
                }
            }
        }
    }
}
