/*
 * Resolves a country id to its CountryName by walking a List<Country> passed as the parameter. An
 * empty string comes back when the value is null, the parameter is absent or of another type, or
 * no country matches. Conversion is one-way.
 */
using System;
using System.Windows.Data;
using System.Collections.Generic;
using WorkBook.Server.Services.FinanceAdministrator.Daily;
using System.Collections;

namespace WorkBook.Client.Converter
{
    public class CountryConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value != null)
            {        
                // Must be integer text, since int.Parse throws otherwise, and this happens before
                // the parameter is checked.
                var countryId = int.Parse(value.ToString());

                if (parameter != null && parameter is List<Country>)
                {
                    IList<Country> countryies = parameter as List<Country>;
                    // A linear scan where the first country whose CountryId equals the id is
                    // returned, so duplicates resolve to the earliest entry.
                    foreach (Country country in countryies)
                    {
                        if (country.CountryId == countryId)
                        {
                            return country.CountryName;
                        }
                    }
                }
            }

            return string.Empty;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
