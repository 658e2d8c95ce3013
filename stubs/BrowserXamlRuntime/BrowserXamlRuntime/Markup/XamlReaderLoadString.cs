// Stand-in for XamlReader.Load(string) of the browser-hosted XAML runtime, which makes objects from markup text (WPF
// parses text with XamlReader.Parse). That runtime's default markup namespace (http://schemas.microsoft.com/client/2007)
// is read as WPF's presentation namespace, which holds the same elements.
namespace System.Windows.Markup
{
    public static class XamlReaderLoadString
    {
        private const string BrowserNamespace = "http://schemas.microsoft.com/client/2007";
        private const string PresentationNamespace = "http://schemas.microsoft.com/winfx/2006/xaml/presentation";

        extension(XamlReader)
        {
            public static object Load(string xaml)
            {
                if (xaml == null) throw new ArgumentNullException(nameof(xaml));
                return XamlReader.Parse(xaml.Replace(BrowserNamespace, PresentationNamespace));
            }
        }
    }
}
