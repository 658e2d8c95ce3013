using System;
using System.Windows.Data;
using WorkBook.Server.Services.Selvovo;
using WorkBook.Server.Services;

namespace WorkBook.Client.Converter
{
    /// <summary>
    /// Turns a stored department id into the matching RessSelAfd row of the combo box source, and
    /// back again.
    /// </summary>
    public class DepartmentListConverter : IValueConverter
    {
        #region IValueConverter Members
        /// <summary>
        /// Converts an object to the element with the id defined in that object
        /// used in comboboxes
        /// </summary>
        /// <param name="value"></param>
        /// <param name="targetType"></param>
        /// <param name="parameter">Parametre have to be a CollectionViewSore</param>
        /// <param name="culture"></param>
        /// <returns></returns> 
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value != null)
            {
                int id;
                // If the text is not a number the id becomes 0, so it then only matches an entry
                // whose AfdID is 0.
                int valueId = int.TryParse(value.ToString(), out id) ? int.Parse(value.ToString()) : 0;
                // Without a CollectionViewSource that has a Source there is nothing to search, and
                // the result is null.
                if (parameter != null && parameter is CollectionViewSource && ((CollectionViewSource)parameter).Source!=null)
                {
                    // The search goes through View, so items removed by a filter on the view are
                    // never matched.
                    foreach (object tmpValue in ((CollectionViewSource)parameter).View)
                    {
                        // Every item in the view must be a RessSelAfd, or the cast throws.
                        if (((RessSelAfd)tmpValue).AfdID == valueId)
                        {
                            return (RessSelAfd)tmpValue;
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Converts back to corresponding int value.
        /// </summary>
        /// <param name="value"></param>
        /// <param name="targetType"></param>
        /// <param name="parameter"></param>
        /// <param name="culture"></param>
        /// <returns>The id value</returns>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // A cleared selection writes 0 back to the source rather than null.
            if (value != null)
              return ((RessSelAfd)value).AfdID;
            else
              return 0;
            
        }
        #endregion
    }
}
