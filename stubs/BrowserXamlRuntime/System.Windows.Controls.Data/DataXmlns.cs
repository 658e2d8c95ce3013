// Stand-in for the browser-hosted XAML runtime's SDK assembly System.Windows.Controls.Data: its XML namespace
// and its data grid types. In the XML namespace DataGrid and DataGridTemplateColumn are the stand-ins of the SDK's shape
// (System.Windows.Controls.BrowserRuntime: the markup compiler takes a name from the first of an assembly's mappings
// that holds it, and theirs comes first); the other grid types, and all of them where XAML names this assembly's
// System.Windows.Controls by clr-namespace, are forwarded to WPF's own DataGrid so that code and XAML see one type.
using System.Runtime.CompilerServices;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.microsoft.com/winfx/2006/xaml/presentation/sdk", "System.Windows.Controls.BrowserRuntime")]
[assembly: XmlnsDefinition("http://schemas.microsoft.com/winfx/2006/xaml/presentation/sdk", "System.Windows.Controls")]
[assembly: XmlnsDefinition("http://schemas.microsoft.com/winfx/2006/xaml/presentation/sdk", "System.Windows.Controls.Primitives")]

[assembly: TypeForwardedTo(typeof(System.Windows.Controls.DataGrid))]
[assembly: TypeForwardedTo(typeof(System.Windows.Controls.DataGridColumn))]
[assembly: TypeForwardedTo(typeof(System.Windows.Controls.DataGridBoundColumn))]
[assembly: TypeForwardedTo(typeof(System.Windows.Controls.DataGridTextColumn))]
[assembly: TypeForwardedTo(typeof(System.Windows.Controls.DataGridTemplateColumn))]
[assembly: TypeForwardedTo(typeof(System.Windows.Controls.DataGridCheckBoxColumn))]
[assembly: TypeForwardedTo(typeof(System.Windows.Controls.DataGridRow))]
[assembly: TypeForwardedTo(typeof(System.Windows.Controls.DataGridCell))]
[assembly: TypeForwardedTo(typeof(System.Windows.Controls.Primitives.DataGridColumnHeader))]
[assembly: TypeForwardedTo(typeof(System.Windows.Controls.Primitives.DataGridRowHeader))]
