/*
 * Resolves a county id to its CountyName by walking a List<CountryCounty> passed as the parameter.
 * A null value, a missing or differently typed parameter, or an unmatched id gives an empty
 * string. ConvertBack throws.
 */
using System;
using System.Windows.Data;
using System.Collections.Generic;
using WorkBook.Server.Services.FinanceAdministrator.Daily;

namespace WorkBook.Client.Converter
{
    public class CountyConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value != null)
            {        
                // Must be integer text, since int.Parse throws otherwise, even when no list is
                // supplied.
                var countyId = int.Parse(value.ToString());

                if (parameter != null && parameter is List<CountryCounty>)
                {
                    IList<CountryCounty> Counties = parameter as List<CountryCounty>;
                    // Counties are matched on CountryCountyId, and the first match in list order
                    // is returned.
                    foreach (CountryCounty county in Counties)
                    {
                        if (county.CountryCountyId == countyId)
                        {
                            return county.CountyName;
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
