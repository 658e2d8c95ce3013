// Stand-in for the browser-hosted XAML runtime layout toolkit's LayoutTransformer: a content control that lays its content
// out through a transform (LayoutTransform). WPF's FrameworkElement has that LayoutTransform, which markup sets as
// LayoutTransformer.LayoutTransform; the content is ContentControl's.
namespace System.Windows.Controls
{
    public class LayoutTransformer : ContentControl
    {
    }
}
