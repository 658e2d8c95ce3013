// Stand-in for the browser-hosted XAML runtime's SDK RoutedPropertyChangingEventArgs<T> (WPF has only the "changed"
// form): the arguments of an event raised before a property changes (for example an auto-complete box's drop-down
// closing), with the old and new values; a handler may cancel the change when the event allows it.
namespace System.Windows.Controls
{
    public delegate void RoutedPropertyChangingEventHandler<T>(object sender, RoutedPropertyChangingEventArgs<T> e);

    public class RoutedPropertyChangingEventArgs<T> : RoutedEventArgs
    {
        private bool cancel;

        public RoutedPropertyChangingEventArgs(DependencyProperty property, T oldValue, T newValue, bool isCancelable)
        {
            Property = property;
            OldValue = oldValue;
            NewValue = newValue;
            IsCancelable = isCancelable;
        }

        public DependencyProperty Property { get; private set; }

        public T OldValue { get; private set; }

        public T NewValue { get; set; }

        public bool IsCancelable { get; private set; }

        public bool Cancel
        {
            get { return cancel; }
            set
            {
                if (value && !IsCancelable)
                {
                    throw new InvalidOperationException("The change of " + (Property == null ? "the property" : Property.Name) + " cannot be cancelled.");
                }
                cancel = value;
            }
        }
    }
}
