/*
 * Three one-way value converters for the weekly finance views. One inverts a boolean. One turns a
 * payment line status string into an enabled flag. One picks the foreground brush for a payment
 * line, red when it carries a warning and black otherwise. None of them converts back.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Data;
using WorkBook.Client.Controls;

namespace WorkBook.Client.Views.FinanceAdministration.Weekly
{
    #region Class 'Remake' Converter into 'True'/'False' Converter

    ///<summary>
    /// Date: 5.8.2014
    /// Description: Converts value of Remake property of the entity into "True" or "False"
    ///</summary>
    public class RemakeConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Flips the boolean, so true gives false and false gives true; a null or non-bool
            // value makes the unboxing cast throw.
            return ((bool)value == true) ? false : true;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Reverse conversion is not supported, so bindings using this converter must stay
            // one-way.
            throw new NotSupportedException();
        }
    }
    #endregion

    #region Class 'PaymentLine Status' Converter into 'True'/'False' Converter

    ///<summary>
    /// Date: 5.8.2014
    /// Description: Converter if the combo box is Enabled/disabled
    ///</summary>
    public class PaymentLineStatusConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The comparison is exact and case-sensitive on ToString(): "Closed" or "Approved"
            // gives false (control disabled), and any other status gives true; a null value throws
            // on ToString().
            if (value.ToString() == "Closed" || value.ToString() == "Approved")
            {
                return false;
            }
            else { return true; }
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
    #endregion

    #region Class to color the row to warn

    ///<summary>
    /// Date: 5.8.2014
    /// Description: Converter of WarningId color foreground
    ///</summary>
    public class RowColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Black is the fallback for null and for any object that is not a PaymentLine.
            SolidColorBrush color = new SolidColorBrush(Colors.Black);
            if (value != null && value is Server.Services.FinanceAdministrator.Creditor.PaymentLine)
            {
                Server.Services.FinanceAdministrator.Creditor.PaymentLine paymentLine = value as Server.Services.FinanceAdministrator.Creditor.PaymentLine;
                // Red depends only on WarningId having a value, whatever that value is.
                if (paymentLine.WarningId.HasValue)
                    color = new SolidColorBrush(Colors.Red);
            }
            return color;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
    #endregion
}
