/*
 * Gives the tooltip text for a translation's numeric status, but only when the binding passes
 * "TranslationStatus" as the converter parameter; it converts one way only.
 */
namespace WorkBook.UI.TranslationLayer.Converter
{
    using System;
    using System.Globalization;
    using System.Windows.Data;

    /// <summary>
    /// Gives the tooltip text of a translation box from the translation's status.
    /// </summary>
    public class TooltipConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Unknown parameters and status codes outside 1 to 5 give "Locked".
            string result = "Locked";

            if (value != null && parameter != null && parameter.ToString() == "TranslationStatus")
            {
                // The value is read through its string form with the invariant culture, so a boxed
                // int 3 and the string "3" both give "Do check"; text that is not a whole number
                // makes int.Parse throw a FormatException instead of giving "Locked".
                switch (int.Parse(value.ToString(), CultureInfo.InvariantCulture))
                {
                    case 1:
                        result = "OK";
                        break;
                    case 2:
                        result = "Source has changed";
                        break;
                    case 3:
                        result = "Do check";
                        break;
                    case 4:
                        result = "System translation";
                        break;
                    case 5:
                        result = "Auto translation";
                        break;
                }
            }

            return result;
        }

        /// <summary>
        /// This throws on every call, so a binding that uses this converter must stay one-way.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
