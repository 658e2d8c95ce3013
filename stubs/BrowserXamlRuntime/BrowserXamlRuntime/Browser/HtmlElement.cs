// Stand-in for System.Windows.Browser.HtmlElement of the browser-hosted XAML runtime (Silverlight's HTML bridge).
namespace System.Windows.Browser
{
    /// <summary>An element of the page (the plug-in's object element, the body, ...).</summary>
    public sealed class HtmlElement : HtmlObject
    {
        internal HtmlElement(string tagName)
        {
            TagName = tagName;
        }

        public string TagName { get; private set; }

        public string Id
        {
            get { return GetProperty("id") as string; }
            set { SetProperty("id", value); }
        }

        internal bool HasFocus { get; private set; }

        /// <summary>Gives this element the keyboard focus.</summary>
        public void Focus()
        {
            HasFocus = true;
            RaiseEvent("onfocus", new HtmlEventArgs("focus", null));
        }
    }
}
