using System;
using System.Windows.Data;
using WorkBook.Server.Services;

namespace WorkBook.Client.Converter
{
    /// <summary>
    /// Turns a stored team id into the matching SysTeam row of the combo box source, and back
    /// again.
    /// </summary>
    public class TeamConverter : IValueConverter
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
                // Text that does not parse gives 0, which then matches a team whose TeamID is 0.
                int valueId = int.TryParse(value.ToString(), out id) ? int.Parse(value.ToString()) : 0;
                // Returns null if there is no CollectionViewSource or its Source is unset.
                if (parameter != null && parameter is CollectionViewSource && ((CollectionViewSource)parameter).Source!=null)
                {
                    foreach (object tmpValue in ((CollectionViewSource)parameter).View)
                    {
                        // The cast throws if the view holds anything other than SysTeam.
                        if (((SysTeam)tmpValue).TeamID == valueId)
                        {
                            return (SysTeam)tmpValue;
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
            // A cleared selection writes 0 back to the source.
            if (value != null)
                return ((SysTeam)value).TeamID;
            else
                return 0;
            
        }
        #endregion
    }
}
