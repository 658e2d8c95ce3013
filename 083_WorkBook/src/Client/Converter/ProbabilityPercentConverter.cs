using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Data;



namespace WorkBook.Client.Converter
{
    /// <summary>
    /// Maps a numeric probability to the matching key/value entry of a list, and back to its key.
    /// </summary>
    public class ProbabilityPercentConverter : IValueConverter
    {
        #region IValueConverter Members

        /// <summary>
        /// Convert value to show it in binding element
        /// </summary>
        /// <param name="value">value to convert</param>
        /// <param name="targetType">target type</param>
        /// <param name="parameter">parameter</param>
        /// <param name="culture">CultureInfo</param>
        /// <returns>object</returns>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                // Parse uses the current culture and throws on text that is not a number, unlike
                // the language converter.
                double dValue = double.Parse(value.ToString());
                if (parameter != null && parameter is CollectionViewSource && ((CollectionViewSource)parameter).Source != null)
                {
                    // Items are cast to KeyValuePair<Double, String>; the key must equal the value
                    // exactly, so rounding differences give no match.
                    foreach (KeyValuePair<Double, String> item in ((CollectionViewSource)parameter).View)
                    {
                        if (item.Key == dValue)
                        {
                            return item;
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Convert back value to update it value in source
        /// </summary>
        /// <param name="value">value to convert</param>
        /// <param name="targetType">target type</param>
        /// <param name="parameter">parameter</param>
        /// <param name="culture">culture info</param>
        /// <returns>object</returns>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                // Only the key goes back to the source; a null selection stays null.
                return ((KeyValuePair<Double, String>)value).Key;
            }
            return null;
        }
        #endregion
    }
}
