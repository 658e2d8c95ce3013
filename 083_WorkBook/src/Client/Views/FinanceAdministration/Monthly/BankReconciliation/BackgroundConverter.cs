/*
 * Converts a bool binding value into a background color string: true gives one fixed opaque ARGB
 * color and false gives white, and converting back is not supported.
 */
using System;
using System.Windows.Data;
using System.Windows.Media;

namespace WorkBook.Client.Views.FinanceAdministration.Monthly.BankReconciliation
{
    public class BackgroundConverter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The value is cast directly, so it must be a boxed bool, and each branch returns the
            // color's text form rather than a brush.
            if ((bool) value)
            {
                var backgroundColor = new SolidColorBrush(Color.FromArgb(255, 203, 236, 176)).Color;
                return backgroundColor.ToString();
            }
            var color = new SolidColorBrush(Colors.White).Color;
            return color.ToString();
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        #endregion
    }
}
