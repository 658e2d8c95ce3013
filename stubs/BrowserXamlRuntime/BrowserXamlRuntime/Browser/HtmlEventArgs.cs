// Stand-in for System.Windows.Browser.HtmlEventArgs of the browser-hosted XAML runtime (Silverlight's HTML bridge).
namespace System.Windows.Browser
{
    public class HtmlEventArgs : EventArgs
    {
        public HtmlEventArgs(string eventType, ScriptObject eventObject)
        {
            EventType = eventType;
            EventObject = eventObject ?? new ScriptObject();
        }

        public string EventType { get; private set; }

        /// <summary>The DOM's own event object.</summary>
        public ScriptObject EventObject { get; private set; }

        internal bool DefaultPrevented { get; private set; }

        internal bool PropagationStopped { get; private set; }

        public void PreventDefault()
        {
            // This only sets a flag, which HtmlObject.RaiseEvent returns; no browser action is
            // cancelled.
            DefaultPrevented = true;
        }

        public void StopPropagation()
        {
            PropagationStopped = true;
        }
    }
}
