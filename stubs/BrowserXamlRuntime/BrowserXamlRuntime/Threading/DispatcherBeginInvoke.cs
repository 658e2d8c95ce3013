// Stand-in for Dispatcher.BeginInvoke(Action) of the browser-hosted XAML runtime; WPF's Dispatcher takes a
// Delegate there, which a lambda or anonymous method does not convert to.
namespace System.Windows.Threading
{
    public static class DispatcherBeginInvoke
    {
        /// <summary>Runs the action on the dispatcher's thread, later.</summary>
        public static DispatcherOperation BeginInvoke(this Dispatcher dispatcher, Action action)
        {
            return dispatcher.BeginInvoke(DispatcherPriority.Normal, action);
        }
    }
}
