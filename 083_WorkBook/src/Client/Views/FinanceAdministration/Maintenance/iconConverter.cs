using System;
using System.Windows.Data;

namespace WorkBook.Client.Views.FinanceAdministration.Maintenance
{
    /// <summary>
    /// Converts a status number to the path of its icon.
    /// </summary>
    /// <version>1.0</version>
    /// <since>.NET .Net 4.0</since>
    /// <seealso><seealso cref="IValueConverter"/></seealso>
    public class iconConverter : IValueConverter
    {
        #region Convert
        /// <summary>
        /// Converts the status number to the path of its icon.
        /// </summary>
        /// <param name="value">The source data being passed to the target.</param>
        /// <param name="targetType">The type of the target property, as a type reference.</param>
        /// <param name="parameter">An optional parameter to be used in the converter.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        /// <returns>A converted value. If the method returns null, the valid null value is used.</returns>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // A null status falls through to the no-warning icon, the same as zero. Any non-null
            // value that is not a boxed int throws InvalidCastException on the unboxing cast.
            if (value == null || (int)value == 0)
            {
                return "/Workbook.SharedResources;component/Resources/gl_no_warning_16.png";
            }
            else if ((int)value == 1)
            {
                return "/Workbook.SharedResources;component/Resources/gl_warning_16.png";
            }
            else if ((int)value == 2)
            {
                return "/Workbook.SharedResources;component/Resources/expenses_16.png";
            }
            else if ((int)value == 3)
            {
                return "/Workbook.SharedResources;component/Resources/Reject16.png";
            }
            else if ((int)value == 4)
            {
                return "/Workbook.SharedResources;component/Resources/Parking.png";
            }
            else if ((int)value == 5)
            {
                return "/Workbook.SharedResources;component/Resources/ConversationUnsubscribe.png";
            }
            // Any status outside 0 to 5 gets an empty path, so the bound image shows nothing
            // rather than failing.
            return string.Empty;
        }
        #endregion

        #region ConvertBack
        /// <summary>
        /// Is not supported.
        /// </summary>
        /// <param name="value">The target data being passed to the source.</param>
        /// <param name="targetType">The type to convert to.</param>
        /// <param name="parameter">The optional parameter to be used in the converter.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        /// <returns>Never returns; always throws.</returns>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The converter is one-way; a two-way binding that writes back through it throws here.
            throw new NotSupportedException();
        }
        #endregion
    }
}
