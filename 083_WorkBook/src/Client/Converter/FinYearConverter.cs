/*
 * Maps a financial-year id to its FinYearNo by walking a List<FinYear> given as the parameter. It
 * returns null, not an empty string, when the value is null, the parameter is missing or of
 * another type, or no year matches.
 */
using System;
using System.Windows.Data;
using System.Collections.Generic;
using WorkBook.Server.Services.Finance.Budgeting;
using System.Collections;

namespace WorkBook.Client.Converter
{
    public class FinYearConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value != null)
            {        
                // Must be integer text, since int.Parse throws otherwise.
                var finyearId = int.Parse(value.ToString());

                if (parameter != null && parameter is List<FinYear>)
                {
                    IList<FinYear> fins = parameter as List<FinYear>;
                    foreach (FinYear fin in fins)
                    {
                        if (fin.FinYearId == finyearId)
                        {
                            // FinYearNo is returned as is, not turned into text, so the binding
                            // target formats it.
                            return fin.FinYearNo;
                        }
                    }
                }
            }

            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
