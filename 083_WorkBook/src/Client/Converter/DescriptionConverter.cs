/*
 * Supplies display text for a binding. If it was built with a description, that fixed text is
 * always shown; otherwise the bound string is shown trimmed. ConvertBack turns blank input into
 * null.
 */
using System;
using System.Windows.Data;
using System.Globalization;

namespace WorkBook.Client.Converter
{
    public class DescriptionConverter : IValueConverter
    {
        /// <summary>
        /// This is set only by the one-argument constructor. When non-null, Convert ignores the
        /// bound value entirely.
        /// </summary>
        private string description;

        public DescriptionConverter(string descr)
        {
            description = descr;
        }

        public DescriptionConverter()
        {
        }

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (this.description != null)
            {
                return this.description;
            }

            // Se da el valor inconvertido para ser usta en textboxes que se editan posteriormente
            string strValue = (string)value;
            if (strValue != null)
            {
                return strValue.Trim();
            }
            return strValue;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The value must be a string for this cast.
            string strValue = (string)value;
            // Whitespace-only input becomes null so that clearing the box clears the source. Other
            // input is returned untrimmed.
            if (strValue.Trim().Length == 0)
            {
                return null;
            }
            return strValue;
        }
    }
}
