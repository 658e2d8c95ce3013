// Stand-in for System.Windows.Browser.ScriptObject of the browser-hosted XAML runtime (Silverlight's HTML bridge).
using System.Collections.Generic;

namespace System.Windows.Browser
{
    /// <summary>An object of the page's script world, holding named properties and functions.</summary>
    public class ScriptObject
    {
        private readonly Dictionary<string, object> properties = new Dictionary<string, object>(StringComparer.Ordinal);

        public virtual object GetProperty(string name)
        {
            if (name == null) throw new ArgumentNullException(nameof(name));
            object value;
            return properties.TryGetValue(name, out value) ? value : null;
        }

        public virtual void SetProperty(string name, object value)
        {
            if (name == null) throw new ArgumentNullException(nameof(name));
            properties[name] = value;
        }

        /// <summary>Calls the function held in the named property.</summary>
        public virtual object Invoke(string name, params object[] args)
        {
            var function = GetProperty(name) as Delegate;
            if (function == null)
            {
                throw new InvalidOperationException("Failed to invoke: " + name + ".");
            }
            return function.DynamicInvoke(new object[] { args ?? new object[0] });
        }
    }
}
