/*
 * Turns a country-state id into its StateName by scanning a List<CountryState> given as the
 * converter parameter. It returns an empty string when the value is null, the parameter is not
 * such a list, or no id matches.
 */
using System;
using System.Collections.Generic;
using System.Windows.Data;
using WorkBook.Server.Services.FinanceAdministrator.Daily;

namespace WorkBook.Client.Converter
{
    public class StateConverter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value != null)
            {
                // int.Parse throws a FormatException for non-numeric text, and nothing here
                // catches it.
                int c_id = int.Parse(value.ToString());
                if (parameter != null && parameter is List<CountryState>)
                {
                    IList<CountryState> states = parameter as List<CountryState>;
                    foreach (CountryState item in states)
                    {
                        // The first state with the id wins.
                        if (item.CountryStateId == c_id)
                        {
                            return item.StateName;
                        }
                    }
                }
                return string.Empty;
            }
            else
            {
                return string.Empty;
            }
        }
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
        #endregion
    }
}
