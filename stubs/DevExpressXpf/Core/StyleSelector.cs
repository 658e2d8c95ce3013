// Stand-in for DevExpress.Xpf.Core.WPFCompatibility.StyleSelector (no registry serves DevExpress): the style selector of
// both XAML runtimes, here WPF's own.
namespace DevExpress.Xpf.Core.WPFCompatibility
{
    public class StyleSelector : System.Windows.Controls.StyleSelector
    {
    }
}
