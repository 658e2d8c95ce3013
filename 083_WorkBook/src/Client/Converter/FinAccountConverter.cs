/*
 * Displays a financial account as "AccNo - AccDesc" for an account id by scanning a
 * List<FinAccount> passed as the parameter. A null value, a missing or differently typed
 * parameter, or no matching AccId gives an empty string.
 */
using System;
using System.Windows.Data;
using System.Collections.Generic;
using WorkBook.Server.Services.FinanceAdministrator.Daily;
using System.Collections;

namespace WorkBook.Client.Converter
{
    public class FinAccountConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value != null)
            {        
                // Must be integer text, since int.Parse throws otherwise.
                var FinAccID = int.Parse(value.ToString());

                if (parameter != null && parameter is List<FinAccount>)
                {
                    IList<FinAccount> FinAccountlist = parameter as List<FinAccount>;
                    foreach (FinAccount Finaccount in FinAccountlist)
                    {
                        if (Finaccount.AccId == FinAccID)
                        {
                            // E.g. AccId 12 with AccNo 1000 and AccDesc "Cash" yields "1000 -
                            // Cash"; the first matching account wins.
                            return Finaccount.AccNo + " - " + Finaccount.AccDesc;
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
