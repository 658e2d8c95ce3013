// Stand-in for the browser-hosted XAML runtime's SDK assembly System.Windows.Controls.Navigation: its XML
// namespace and the navigation controls that WPF also has, forwarded to WPF's own types.
using System.Runtime.CompilerServices;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.microsoft.com/winfx/2006/xaml/presentation/sdk", "System.Windows.Controls")]
[assembly: XmlnsDefinition("http://schemas.microsoft.com/winfx/2006/xaml/presentation/sdk", "System.Windows.Navigation")]

[assembly: TypeForwardedTo(typeof(System.Windows.Controls.Frame))]
[assembly: TypeForwardedTo(typeof(System.Windows.Controls.Page))]
