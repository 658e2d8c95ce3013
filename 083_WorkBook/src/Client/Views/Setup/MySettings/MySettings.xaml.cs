/*
 * Converts an integer binding value into a Visibility. The element is shown only when the
 * converter parameter is "ExchangeServer" and the value is 2. Every other case gives Collapsed: a
 * null value, a value that is not an int, another parameter, or any other number.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Data;
using WorkBook.UI.Infrastructure;
using ImageTools;
using WorkBook.UI.Infrastructure.View;
using WorkBook.SharedResources.Language;
using WorkBook.Client.Helper;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Controls;
using WorkBook.Server.Services.TimeAndExpense;
using WorkBook.Client.Views.ConversationCenter;

namespace WorkBook.Client.Views.Setup.MySettings
{
    public class VisibilityConverter : System.Windows.Data.IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            Visibility visibility = Visibility.Collapsed;
            if (value != null)
            {
                if (value is int)
                {
                    int val = (int)value;
                    // When the value is an int, the parameter must be non-null, because ToString
                    // is called on it with no check.
                    string para = parameter.ToString();
                    switch (para)
                    {
                        case "ExchangeServer":
                            if (val == 2)
                                visibility = Visibility.Visible;
                            break;
                    }
                }
            }
            return visibility;
        }

        /// <summary>
        /// Conversion is one-way, so any binding using this converter must not write back to its
        /// source.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
