/*
 * Binding converter that maps an integer state to an image path. States 0 and 1 give the same
 * approve icon, state 2 a close icon, and any other number gives null. Converting back is not
 * supported.
 */
using System;
using System.Windows.Data;

namespace WorkBook.Client.Controls.WBTaskControlContent
{
    public class StateInfoConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The value must be a boxed int; null or any other type makes this cast throw.
            int input = (int)value;
            if (input == 0)
            {
                return "/Workbook.SharedResources;component/Resources/Approve_16.png";
            }
            else if (input == 1)
            {
                return "/Workbook.SharedResources;component/Resources/Approve_16.png";
            }
            else if (input == 2)
            {
                return "/Workbook.SharedResources;component/Resources/ConversationClose_16.png";
            }
            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
