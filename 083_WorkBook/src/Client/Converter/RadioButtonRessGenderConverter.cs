/*
 * Maps an integer code to a radio button's checked state and back, with the converter parameter
 * naming the button: 1 pairs with "M" and 2 with "F".
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace WorkBook.Client.Converter
{
    public class RadioButtonRessGenderConverter : System.Windows.Data.IValueConverter
    {
        public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // A missing or non-string parameter shows the button unchecked.
            if (parameter == null || !(parameter is string))
                return false;

            string checkValue = parameter.ToString().ToUpper();
            if (value != null)
            {
                // The value is unboxed as an int, so a non-int value throws. For example, value 2
                // with parameter "f" is upper-cased to "F" and returns true.
                if ((int)value == 1 && checkValue == "M")
                {
                    return true;
                }
                if ((int)value == 2 && checkValue == "F")
                {
                    return true;
                }
                else
                    return false;
            }
            // A null value returns null rather than false.
            return null;
        }

        public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value != null)
            {
                bool checkValue = false;
                // Text that is not a bool parses as false and is treated as unchecked.
                bool.TryParse(value.ToString(), out checkValue);
                if (checkValue)
                {
                    // Here the parameter is compared as given, without upper-casing.
                    if (parameter.ToString() == "M")
                    {
                        return 1;
                    }

                    if (parameter.ToString() == "F")
                    {
                        return 2;
                    }
                }
                else
                {
                    // An unchecked button yields the opposite code: unchecking "M" returns 2 and
                    // unchecking "F" returns 1.
                    if (parameter.ToString() == "M")
                    {
                        return 2;
                    }

                    if (parameter.ToString() == "F")
                    {
                        return 1;
                    }
                }
            }

            // A null value or any other parameter returns null.
            return null;
        }
    }
}
