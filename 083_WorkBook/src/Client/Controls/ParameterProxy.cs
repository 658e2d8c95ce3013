using System.Windows;

namespace WorkBook.Client.Controls
{
    /// <summary>
    /// Holds one query parameter of a domain data source in the view (named after the source and
    /// the parameter, e.g. dtsArpAccIdProxy), so the parameter can bind to Value while the page sets it.
    /// </summary>
    public class ParameterProxy : FrameworkElement
    {
        public static readonly DependencyProperty ValueProperty =
            DependencyProperty.Register("Value", typeof(object), typeof(ParameterProxy), new PropertyMetadata(null));

        public object Value
        {
            get { return GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }
    }
}
