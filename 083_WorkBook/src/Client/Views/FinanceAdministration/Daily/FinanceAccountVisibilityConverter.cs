/*
 * Turns a PickList binding value into a Visibility. A "toolbar" parameter hides the element only
 * when the value is 4, a numeric parameter shows it only on an exact match, and a missing PickList
 * collapses it.
 */
using System;
using System.Windows.Data;
using WorkBook.Server.BusinessLogic;
using System.Windows;

namespace WorkBook.Client.Views.FinanceAdministration.Daily
{
    public class FinanceAccountVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            PickList p = value as PickList;
            if (p == null)
                return Visibility.Collapsed;

            // The parameter must be set; lowering its text lets "Toolbar" also choose the toolbar
            // rule.
            if (parameter.ToString().ToLower() == "toolbar")
            {
                if (p.Value == 4)
                    return Visibility.Collapsed;
                else
                    return Visibility.Visible;
            }
            else
            {
                int i;
                // With parameter "2", a value of 2 gives Visible and 3 gives Collapsed; text that
                // is not a number, such as "abc", collapses.
                if (int.TryParse(parameter.ToString(), out i))
                    return i == p.Value ? Visibility.Visible : Visibility.Collapsed;
                else
                    return Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Throwing here means bindings that use this converter must be one-way.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
