/*
 * Drives a two-way boolean binding for choosing a field kind. The parameter names one of three
 * kinds, which map to codes 0, 1 and 2. Convert returns true when the bound integer equals that
 * kind's code. ConvertBack returns the code when the box is checked and null otherwise. Both
 * methods repeat the same name-to-code switch, so the two copies must be kept in step.
 */
using System;
using System.Windows.Data;

namespace WorkBook.Client.Converter
{
    /// <summary>
    /// HideField = 0, TextField = 1, ListField = 2
    /// </summary>
    public class WebControlTypeConverter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value != null)
            {
                int controlValue = 0;
                // parameter.ToString() throws if the parameter is null. Any name other than
                // TextField or ListField maps to 0, like HideField.
                switch (parameter.ToString())
                {
                    case "TextField":
                        controlValue = 1;
                        break;
                    case "ListField":
                        controlValue = 2;
                        break;
                    case "HideField":
                    default:
                        controlValue = 0;
                        break;
                }

                // Unboxing requires a boxed int, so other numeric types throw
                // InvalidCastException. For example, value 2 with "ListField" gives true, and with
                // "TextField" gives false.
                if ((int)value == controlValue)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            return false;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value != null)
            {
                bool isSelected = (bool)value;
                int controlValue = 0;
                switch (parameter.ToString())
                {
                    case "TextField":
                        controlValue = 1;
                        break;
                    case "ListField":
                        controlValue = 2;
                        break;
                    case "HideField":
                    default:
                        controlValue = 0;
                        break;
                }

                // Only a true value yields a code; for example, true with "TextField" returns 1.
                // Any false value returns null.
                if (isSelected)
                {
                    return controlValue;
                }
            }

            return null;
        }

        #endregion
    }
}
