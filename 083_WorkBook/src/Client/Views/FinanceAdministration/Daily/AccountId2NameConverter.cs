/*
 * Turns a bound account id into that account's description for display. The account chart domain
 * context arrives as the converter parameter, and the id is looked up among its loaded accounts. A
 * missing value or context, a non-integer id, or an id with no matching account gives an empty
 * string. Conversion back is not supported.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Data;
using System.Windows.Browser;


using WorkBook.Server.Services.FinanceAdministrator.AccountChart;


namespace WorkBook.Client.Views.FinanceAdministration.Daily
{  
    public class AccountId2NameConverter : IValueConverter
        {


            public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
            {
                int id;
                // A parameter of any other type leaves dc null, so the result is empty.
                var dc = parameter as AccountChartDomainContext;
                if (value == null || dc == null)
                {
                    return string.Empty;
                }
                // Parsing value.ToString() accepts both a boxed int 42 and the string "42", while
                // "4.2" fails and gives empty.
                if (!int.TryParse(value.ToString(), out id))
                {
                    return string.Empty;
                }
                // SingleOrDefault returns null when no account matches and throws when two
                // accounts share the id.
                var acc = dc.FinanceAccountExes.SingleOrDefault(p => p.AccId == id);
                if (acc == null)
                {
                    return string.Empty;
                }
                return acc.AccDesc;
            }

            /// <summary>
            /// Only one-way bindings can use this converter, because any write-back throws.
            /// </summary>
            public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
            {
                throw new NotImplementedException();
            }
        }

}
