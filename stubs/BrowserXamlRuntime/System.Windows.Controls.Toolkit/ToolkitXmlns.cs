// Stand-in for the browser-hosted XAML runtime's toolkit assembly System.Windows.Controls.Toolkit: its XML
// namespace and the controls of it that WPF also has, forwarded to WPF's own types.
using System.Runtime.CompilerServices;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.microsoft.com/winfx/2006/xaml/presentation/toolkit", "System.Windows.Controls")]
[assembly: XmlnsPrefix("http://schemas.microsoft.com/winfx/2006/xaml/presentation/toolkit", "toolkit")]

[assembly: TypeForwardedTo(typeof(System.Windows.Controls.ContextMenu))]
[assembly: TypeForwardedTo(typeof(System.Windows.Controls.ContextMenuService))]
[assembly: TypeForwardedTo(typeof(System.Windows.Controls.MenuItem))]
[assembly: TypeForwardedTo(typeof(System.Windows.Controls.Separator))]
[assembly: TypeForwardedTo(typeof(System.Windows.Controls.DatePicker))]
