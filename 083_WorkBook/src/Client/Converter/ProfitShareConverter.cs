/*
 * Binds one integer profit-share code to a pair of option controls, with the parameter naming each
 * option. Convert reports whether that option is the selected one, and ConvertBack turns a checked
 * option back into its code.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace WorkBook.Client.Converter
{
    public class ProfitShareConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Code 1 means Margin and code 2 means Settlement. A null or non-numeric value,
            // another code, or an unknown parameter name gives false; for example, code 2 shows
            // Margin unchecked and Settlement checked.
            int profitshare = 0;
            if (value != null && int.TryParse(value.ToString(), out profitshare))
            {
                switch (parameter.ToString())
                {
                    case "Margin":
                        if (profitshare == 1)
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    case "Settlement":
                        if (profitshare == 2)
                            return true;
                        else
                            return false;
                    default:
                        break;
                }
            }
            return false;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            bool isProtshare = false;
            if (value != null && bool.TryParse(value.ToString(), out isProtshare))
            {
                // The checked "Margin" option stores 1 and any other checked option stores 2;
                // an unchecked option leaves the stored code as it is.
                if (!isProtshare)
                    return Binding.DoNothing;
                if ((string)parameter == "Margin")
                    return 1;
                return 2;
            }
            // When the control value is null or does not parse as a boolean, false is passed back
            // to the source.
            return false;
        }
    }
}
