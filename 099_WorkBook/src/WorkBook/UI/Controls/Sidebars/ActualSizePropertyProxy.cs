/*
 * Reports an element's size through PropertyChanged so bindings can follow it. Setting Element
 * moves a SizeChanged subscription from the old element to the new one. Each resize, and each
 * change of Element, raises notifications for both size properties. Their getters then read the
 * current element's ActualWidth and ActualHeight.
 */
using System.ComponentModel;
using System.Windows;

namespace WorkBook.UI.Controls.Sidebars
{
    /// <summary>
    /// Makes an element's actual size bindable: ActualWidthValue and ActualHeightValue follow the
    /// size of Element and report each change.
    /// </summary>
    public class ActualSizePropertyProxy : FrameworkElement, INotifyPropertyChanged
    {
        public static readonly DependencyProperty ElementProperty =
            DependencyProperty.Register("Element", typeof(FrameworkElement), typeof(ActualSizePropertyProxy), new PropertyMetadata(null, OnElementChanged));

        public event PropertyChangedEventHandler PropertyChanged;

        public FrameworkElement Element
        {
            get { return (FrameworkElement)GetValue(ElementProperty); }
            set { SetValue(ElementProperty, value); }
        }

        public double ActualWidthValue
        {
            get { return Element == null ? 0 : Element.ActualWidth; }
        }

        public double ActualHeightValue
        {
            get { return Element == null ? 0 : Element.ActualHeight; }
        }

        private static void OnElementChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var proxy = (ActualSizePropertyProxy)d;
            var oldElement = e.OldValue as FrameworkElement;
            var newElement = e.NewValue as FrameworkElement;
            // Unhooking the old element stops its later resizes from raising notifications after
            // it has been replaced.
            if (oldElement != null)
            {
                oldElement.SizeChanged -= proxy.OnElementSizeChanged;
            }
            if (newElement != null)
            {
                newElement.SizeChanged += proxy.OnElementSizeChanged;
            }
            // Notifying here makes bindings read the size again after a swap, so they show 0 once
            // Element is set to null.
            proxy.NotifySizeChanged();
        }

        private void OnElementSizeChanged(object sender, SizeChangedEventArgs e)
        {
            NotifySizeChanged();
        }

        private void NotifySizeChanged()
        {
            // Both names are raised on every call, whichever dimension changed.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs("ActualWidthValue"));
                PropertyChanged(this, new PropertyChangedEventArgs("ActualHeightValue"));
            }
        }
    }
}
