using System;
using System.Windows.Data;
using WorkBook.Server.Services;

namespace WorkBook.Client.Converter
{
    /// <summary>
    /// Turns a stored company id into the matching RessSel row of the combo box source, and back
    /// again.
    /// </summary>
    public class CompanyListConverter : IValueConverter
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
                // Text that does not parse gives 0, which then matches any entry whose SelID is 0.
                int valueId = int.TryParse(value.ToString(), out id) ? int.Parse(value.ToString()) : 0;
                // Returns null if the parameter is not a CollectionViewSource or its Source is not
                // set yet.
                if (parameter != null && parameter is CollectionViewSource && ((CollectionViewSource)parameter).Source!=null)
                {
                  foreach (object tmpValue in ((CollectionViewSource)parameter).View)
                    {
                      // The first item with that SelID wins; the cast throws if the view holds
                      // anything other than RessSel.
                      if (((RessSel)tmpValue).SelID == valueId)
                        {
                             return (RessSel)tmpValue;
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
            // Null goes back as 0, so "no company" and an id of 0 look the same once stored.
            if (value != null)
                return ((RessSel)value).SelID;
            else
                return 0;
            
        }
        #endregion
    }
}
