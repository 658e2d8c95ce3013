// Stand-in for the browser-hosted XAML runtime's SDK assembly System.Windows.Controls: its XML namespace and
// the controls of it that WPF also has, forwarded to WPF's own types so that code and XAML see one type.
using System.Runtime.CompilerServices;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.microsoft.com/winfx/2006/xaml/presentation/sdk", "System.Windows.Controls")]
[assembly: XmlnsDefinition("http://schemas.microsoft.com/winfx/2006/xaml/presentation/sdk", "System.Windows")]
[assembly: XmlnsPrefix("http://schemas.microsoft.com/winfx/2006/xaml/presentation/sdk", "sdk")]

[assembly: TypeForwardedTo(typeof(System.Windows.Controls.Calendar))]
[assembly: TypeForwardedTo(typeof(System.Windows.Controls.DatePicker))]
[assembly: TypeForwardedTo(typeof(System.Windows.Controls.TabControl))]
[assembly: TypeForwardedTo(typeof(System.Windows.Controls.TabItem))]
[assembly: TypeForwardedTo(typeof(System.Windows.Controls.Label))]
[assembly: TypeForwardedTo(typeof(System.Windows.Controls.GridSplitter))]
[assembly: TypeForwardedTo(typeof(System.Windows.Controls.TreeView))]
[assembly: TypeForwardedTo(typeof(System.Windows.Controls.TreeViewItem))]
[assembly: TypeForwardedTo(typeof(System.Windows.HierarchicalDataTemplate))]
