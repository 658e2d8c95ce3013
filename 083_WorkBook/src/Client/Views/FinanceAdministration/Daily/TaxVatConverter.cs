using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Data;
using WorkBook.Client.Helper;

namespace WorkBook.Client.Views.FinanceAdministration.Daily
{
    /// <summary>
    /// One-way visibility converter that ignores the bound value and checks the current company's
    /// SalesTaxMethodID against the comma-separated list in the converter parameter.
    /// </summary>
    public class TaxVatConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
           string param = parameter as string;

            if (param == null)
            {
                // A missing or non-string parameter always yields Collapsed.
                return Visibility.Collapsed;
            }

            List<string> visibilityVisibleOnValues = param.Split(',').ToList();

            if (visibilityVisibleOnValues == null || visibilityVisibleOnValues.Count() == 0)
            {
                return Visibility.Collapsed;
            }
          
            // The match is exact and untrimmed. For example, with parameter "1,3" and method id 3
            // the result is Visible, with "1, 3" the entry " 3" does not match, and with id 2 the
            // result is Collapsed.
            if (visibilityVisibleOnValues.Contains(MainPage.Instance.CurrentCompany.SalesTaxMethodID.ToString()))
            {
                return Visibility.Visible;
            }

            return Visibility.Collapsed;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Only source-to-target conversion is supported, so two-way bindings cannot use this
            // converter.
            throw new NotSupportedException();
        }
    }
}
