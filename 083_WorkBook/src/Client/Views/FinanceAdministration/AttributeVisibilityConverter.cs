/*
 * Turns an integer kind into a WPF Visibility, showing only the control layout named by the
 * binding's ConverterParameter.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace WorkBook.Client.Views.FinanceAdministration
{
    public class AttributeVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The parameter must not be null, because ToString is called on it directly.
            string mode = parameter.ToString();
            // The bound value must be a boxed int; any other type makes this unboxing cast throw.
            int expression = (int)value;
            switch (mode)
            {
                case "TextBlock":
                    {
                        // For example, kinds 1 through 5 show the TextBlock layout, while 6 falls
                        // through to Collapsed.
                        if (expression >= 1 && expression <= 5)
                        {
                            return Visibility.Visible;
                        }
                    }
                    break;

                case "TextBlockComboBox":
                    {
                        if (expression == 6)
                        {
                            return Visibility.Visible;
                        }
                    }
                    break;

                case "CheckBox":
                    {
                        if (expression == 7)
                        {
                            return Visibility.Visible;
                        }
                    }
                    break;
            }
            // An unknown mode or an unmatched kind collapses the control, so it takes no layout
            // space.
            return Visibility.Collapsed;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Only one-way bindings can use this converter.
            throw new NotSupportedException();
        }
    }
}
