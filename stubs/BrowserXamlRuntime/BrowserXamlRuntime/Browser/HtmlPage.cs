// Stand-in for System.Windows.Browser.HtmlPage of the browser-hosted XAML runtime (Silverlight's HTML bridge).
using System.Collections.Generic;

namespace System.Windows.Browser
{
    /// <summary>
    /// The web page that hosts the plug-in. Only the browser plug-in gives an application a page; an
    /// application started any other way has none, and then, as in the original runtime,
    /// <see cref="IsEnabled"/> is false and every member that needs the page throws.
    /// </summary>
    public static class HtmlPage
    {
        private static readonly Dictionary<string, object> scriptableObjects = new Dictionary<string, object>(StringComparer.Ordinal);

        // Set only by a browser plug-in host; none exists outside the browser.
        private static HtmlWindow window;
        private static HtmlElement plugin;
        private static BrowserInformation browserInformation;

        public static bool IsEnabled
        {
            get { return window != null; }
        }

        public static HtmlWindow Window
        {
            get { return Page(window); }
        }

        public static HtmlDocument Document
        {
            get { return Page(window).Document; }
        }

        public static HtmlElement Plugin
        {
            get { return Page(plugin); }
        }

        public static BrowserInformation BrowserInformation
        {
            get { return Page(browserInformation); }
        }

        /// <summary>Makes an object's [ScriptableMember] members callable from the page's script under the given name.</summary>
        public static void RegisterScriptableObject(string scriptKey, object instance)
        {
            if (scriptKey == null) throw new ArgumentNullException(nameof(scriptKey));
            if (instance == null) throw new ArgumentNullException(nameof(instance));
            Page(window);
            scriptableObjects[scriptKey] = instance;
        }

        private static T Page<T>(T part) where T : class
        {
            if (part == null)
            {
                throw new InvalidOperationException("The HTML bridge is not enabled: the application is not hosted in a web page.");
            }
            return part;
        }
    }
}
