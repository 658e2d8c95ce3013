/*
 * Converts a currency ID into a display value by looking it up in a List<Currency> passed as the
 * binding parameter, and converts a selected Currency back to its ID. An instance built with the
 * parameterless constructor returns the currency name. An instance built with a type string
 * returns the Currency object itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Data;
using WorkBook.Server.Services.TimeAndExpense.Disbursement;

namespace WorkBook.Client.Converter
{
    public class CurrencyReimbursementConverter : IValueConverter
    {
        /// <summary>
        /// Only whether this is null matters: null selects name output, and any non-null string
        /// selects object output. The string's contents are never read.
        /// </summary>
        private string typeObject = null;

        public CurrencyReimbursementConverter(){ }

        public CurrencyReimbursementConverter(string typeObj)
        {
            typeObject = typeObj;
        }

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value != null)
            {
                // The value must be an integer, or text that int.Parse accepts, such as 3 or "3";
                // anything else throws.
                int id = int.Parse(value.ToString());

                if (parameter != null && parameter is List<Currency>)
                {
                    var collectionSource = parameter as List<Currency>;
                    // This is the first currency with a matching ID, or null when none matches.
                    Currency currency = collectionSource.Where(c => c.CurrencyID == id).FirstOrDefault();

                    if (typeObject == null)
                    {
                        if (currency != null)
                        {
                            return currency.CurrencyName;
                        }
                    }
                    else
                    {
                        // Returned even when no currency matched, in which case the result is
                        // null.
                        return currency;
                    }
                }
            }

            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value != null)
            {
                // The value must be a Currency; the cast throws for any other type.
                return ((Currency)value).CurrencyID;
            }

            return null;
        }
    }
}
