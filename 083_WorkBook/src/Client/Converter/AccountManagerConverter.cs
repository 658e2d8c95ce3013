using System;
using System.Windows.Data;
using WorkBook.Server.Services;

namespace WorkBook.Client.Converter
{
    /// <summary>
    /// Turns a stored resource id into the matching AccountManager row of the combo box source, and
    /// back again.
    /// </summary>
    public class AccountManagerConverter : IValueConverter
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
                // Text that does not parse gives 0, which then matches an AccountManager whose
                // RessID is 0.
                int valueId = int.TryParse(value.ToString(), out id) ? int.Parse(value.ToString()) : 0;
                // Returns null until the CollectionViewSource has been given a Source.
                if (parameter != null && parameter is CollectionViewSource && ((CollectionViewSource)parameter).Source!=null)
                {
                    foreach (object tmpValue in ((CollectionViewSource)parameter).View)
                    {
                        // Items in the view must be AccountManager objects, or the cast throws.
                        if (((AccountManager)tmpValue).RessID == valueId)
                        {
                            return (AccountManager)tmpValue;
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
            // A cleared selection writes 0 back, not null.
            if (value != null)
                return ((AccountManager)value).RessID;
            else
                return 0;
            
        }
        #endregion
    }
}
