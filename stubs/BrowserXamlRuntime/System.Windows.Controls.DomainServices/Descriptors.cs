// Stand-in for WCF RIA Services' DomainDataSource descriptors (System.Windows.Controls.DomainServices): query
// parameters and sort descriptors, as XAML and code declare them. The query parameters are Freezables in a
// FreezableCollection, so that WPF gives them their DomainDataSource as inheritance context and their bindings resolve.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.microsoft.com/winfx/2006/xaml/presentation/sdk", "System.Windows.Controls")]

namespace System.Windows.Controls
{
    /// <summary>A named value handed to the query method of a DomainDataSource.</summary>
    public class Parameter : Freezable
    {
        public static readonly DependencyProperty ValueProperty =
            DependencyProperty.Register("Value", typeof(object), typeof(Parameter), new PropertyMetadata(null, OnValueChanged));

        public string ParameterName { get; set; }

        public object Value
        {
            get { return GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }

        internal event EventHandler ValueChanged;

        protected override Freezable CreateInstanceCore()
        {
            return new Parameter();
        }

        private static void OnValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var handler = ((Parameter)d).ValueChanged;
            if (handler != null)
            {
                handler(d, EventArgs.Empty);
            }
        }
    }

    public class ParameterCollection : FreezableCollection<Parameter>
    {
        protected override Freezable CreateInstanceCore()
        {
            return new ParameterCollection();
        }
    }

    /// <summary>Sorts the loaded data by a property path.</summary>
    public class SortDescriptor : DependencyObject
    {
        public SortDescriptor()
        {
        }

        public SortDescriptor(string propertyPath, ListSortDirection direction)
        {
            this.PropertyPath = propertyPath;
            this.Direction = direction;
        }

        public string PropertyPath { get; set; }

        /// <summary>The property path under its older name, as views written for the earlier toolkit set it.</summary>
        public string PropertyName
        {
            get { return this.PropertyPath; }
            set { this.PropertyPath = value; }
        }

        public ListSortDirection Direction { get; set; }
    }

    public class SortDescriptorCollection : ObservableCollection<SortDescriptor>
    {
    }
}
