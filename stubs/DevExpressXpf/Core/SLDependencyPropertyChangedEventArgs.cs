// Stand-in for DevExpress.Xpf.Core.WPFCompatibility.SLDependencyPropertyChangedEventArgs (no registry serves DevExpress).
using System.Windows;

namespace DevExpress.Xpf.Core.WPFCompatibility
{
    /// <summary>A property change as one class for both XAML runtimes; made from WPF's own change arguments.</summary>
    public class SLDependencyPropertyChangedEventArgs : EventArgs
    {
        public SLDependencyPropertyChangedEventArgs(DependencyProperty property, object oldValue, object newValue)
        {
            Property = property;
            OldValue = oldValue;
            NewValue = newValue;
        }

        public DependencyProperty Property { get; private set; }

        public object OldValue { get; private set; }

        public object NewValue { get; private set; }

        public static implicit operator SLDependencyPropertyChangedEventArgs(DependencyPropertyChangedEventArgs e)
        {
            return new SLDependencyPropertyChangedEventArgs(e.Property, e.OldValue, e.NewValue);
        }
    }
}
