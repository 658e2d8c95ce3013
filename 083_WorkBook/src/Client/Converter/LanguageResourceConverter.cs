using System;
using System.Globalization;
using System.Windows.Data;
using WorkBook.Server.Services;

namespace WorkBook.Client.Converter
{
    /// <summary>
    /// Value convert to show a language
    /// </summary>
    public class LanguageResourceConverter : IValueConverter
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
                int LCID;
                // A value that is not an integer string becomes 0, so it matches only a language
                // whose LCID is 0.
                int lcid = int.TryParse(value.ToString(), out LCID) ? int.Parse(value.ToString()) : 0;
                // The parameter must be a CollectionViewSource with a source set; any other
                // parameter yields no match and the result is null.
                if (parameter != null && parameter is CollectionViewSource && ((CollectionViewSource)parameter).Source != null)
                {
                    // Each item in the view is cast to Lang, so a view holding other types throws
                    // here.
                    foreach (Lang item in ((CollectionViewSource)parameter).View)
                    {
                        if (item.LCID == lcid)
                        {
                            // The first language with a matching LCID wins; later duplicates are
                            // never returned.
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
            // A null selection is written back to the source as 0, not null.
            if (value != null)
            {
                return ((Lang)value).LCID;
            }
            return 0;
        }
        #endregion
    }
}
