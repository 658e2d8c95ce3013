/*
 * Picks a WPF Visibility from an integer code bound as the value and a control kind passed as the
 * converter parameter, so only the matching control for a given code is shown.
 */
using System;
using System.Windows.Data;
using System.Windows;

namespace WorkBook.Client.Views.PipelineManagement.Control.Activity
{
    public class AttributeVisibilityConverter : IValueConverter
    {
        
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            string controlType = parameter.ToString();
            // Unboxing requires a boxed int; any other value type or null throws here.
            int visibilityValue = (int)value;

            switch (controlType)
            {
                case "TextBlock":
                    // Codes 1 to 5 inclusive show the TextBlock, e.g. 3 is Visible but 6 falls
                    // through.
                    if (visibilityValue >= 1 && visibilityValue <= 5)
                    {
                        return Visibility.Visible;
                    }
                    break;
                
                case "TextBlockComboBox":
                    if (visibilityValue == 6)
                    {
                        return Visibility.Visible;
                    }
                    break;
                case "CheckBox":
                    if (visibilityValue == 7)
                    {
                        return Visibility.Visible;
                    }
                    break;
                default:
                    break;
            }
            // Unknown control kinds and out-of-range codes collapse the control.
            return Visibility.Collapsed;
        }

        /// <summary>
        /// Converting back throws, so bindings can only flow from source to target.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
