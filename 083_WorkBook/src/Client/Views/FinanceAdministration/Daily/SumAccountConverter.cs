#region using directives

using System;
using System.Globalization;
using System.Windows.Data;
using WorkBook.Server.BusinessLogic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

#endregion

namespace WorkBook.Client.Views.FinanceAdministration.Daily
{
    /// <summary>
    ///     数值转换转换器。
    /// </summary>
    public class SumAccountConverter : IValueConverter
    {
        #region  Public Methods

        /// <summary>
        ///     Converts the specified value.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="targetType">Type of the target.</param>
        /// <param name="parameter">The parameter.</param>
        /// <param name="culture">The culture.</param>
        /// <returns></returns>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture )
        {
            // Anything other than a PickList, including null when no account type is selected,
            // disables the field.
            var picklist = value as PickList;
            if ( picklist == null )
            {
                return false;
            }
            // Only the picklist value 3 enables the sum-from field; NewAccount's required check
            // follows this enabled state.
            if ( picklist.Value == 3)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        ///     Converts the back.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="targetType">Type of the target.</param>
        /// <param name="parameter">The parameter.</param>
        /// <param name="culture">The culture.</param>
        /// <returns> nothing </returns>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The binding is one-way from the selected item to IsEnabled, so converting back is
            // never supported.
            throw new NotSupportedException();
        }

        #endregion
    }
}
