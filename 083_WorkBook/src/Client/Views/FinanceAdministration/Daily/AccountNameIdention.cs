/*
 * Builds a display name for a FinanceAccountEx by putting one tab before its description for each
 * level of ReportIndentation. In a list, nested accounts then appear indented under their parents.
 * A bound value that is not a FinanceAccountEx gives an empty string.
 */
using System;
using System.Globalization;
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
    public class AccountNameIdention : IValueConverter
        {


            public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
            {
                var accountEx = value as FinanceAccountEx;
                if (accountEx == null)
                {
                    return string.Empty;
                }
                string acctName = accountEx.AccDesc;

                // For example, ReportIndentation 2 and description "Cash" give "\t\tCash". A value
                // of zero or less adds no tabs.
                for (int i = 0; (i < accountEx.ReportIndentation); i++)
                {
                    acctName = '\t' + acctName;
                }
                return acctName;
            }

            /// <summary>
            /// Only one-way bindings are supported, because this method throws.
            /// </summary>
            public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
            {
                throw new NotImplementedException();
            }
        }
}
