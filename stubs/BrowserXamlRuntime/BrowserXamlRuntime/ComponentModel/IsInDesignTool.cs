// Stand-in for DesignerProperties.IsInDesignTool of the browser-hosted XAML runtime, which WPF lacks.
using System.Windows;

namespace System.ComponentModel
{
    public static class DesignerPropertiesDesignTool
    {
        extension(DesignerProperties)
        {
            /// <summary>Whether the code runs inside a designer (WPF tells it per element: asked of a new one).</summary>
            public static bool IsInDesignTool
            {
                get { return DesignerProperties.GetIsInDesignMode(new DependencyObject()); }
            }
        }
    }
}
