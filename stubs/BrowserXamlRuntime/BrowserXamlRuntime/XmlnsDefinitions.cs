// Stand-in for the browser-hosted XAML runtime (Silverlight): its own types that XAML names under WPF's
// presentation XML namespace.
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.microsoft.com/winfx/2006/xaml/presentation", "System.Windows.Media")]
