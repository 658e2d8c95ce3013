// Stand-in for System.Windows.Browser.HtmlObject of the browser-hosted XAML runtime (Silverlight's HTML bridge).
using System.Collections.Generic;

namespace System.Windows.Browser
{
    /// <summary>A DOM object that raises named events.</summary>
    public abstract class HtmlObject : ScriptObject
    {
        private readonly Dictionary<string, List<EventHandler<HtmlEventArgs>>> handlers =
            new Dictionary<string, List<EventHandler<HtmlEventArgs>>>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// Handlers are kept in this object and run only when RaiseEvent is called, where the real
        /// AttachEvent hooks the browser's DOM event.
        /// </summary>
        public bool AttachEvent(string eventName, EventHandler<HtmlEventArgs> handler)
        {
            if (eventName == null) throw new ArgumentNullException(nameof(eventName));
            if (handler == null) throw new ArgumentNullException(nameof(handler));
            List<EventHandler<HtmlEventArgs>> list;
            if (!handlers.TryGetValue(eventName, out list))
            {
                handlers[eventName] = list = new List<EventHandler<HtmlEventArgs>>();
            }
            list.Add(handler);
            return true;
        }

        public bool AttachEvent(string eventName, EventHandler handler)
        {
            if (handler == null) throw new ArgumentNullException(nameof(handler));
            return AttachEvent(eventName, new EventHandler<HtmlEventArgs>((s, e) => handler(s, e)));
        }

        public void DetachEvent(string eventName, EventHandler<HtmlEventArgs> handler)
        {
            List<EventHandler<HtmlEventArgs>> list;
            if (eventName != null && handlers.TryGetValue(eventName, out list))
            {
                list.Remove(handler);
            }
        }

        /// <summary>Raises a DOM event on this object; returns false when a handler prevented the default action.</summary>
        protected internal bool RaiseEvent(string eventName, HtmlEventArgs args)
        {
            List<EventHandler<HtmlEventArgs>> list;
            if (handlers.TryGetValue(eventName, out list))
            {
                foreach (var handler in list.ToArray())
                {
                    handler(this, args);
                }
            }
            return !args.DefaultPrevented;
        }
    }
}
