/*
 * Shows the cost code ArpEqCostCd for an ArpEqCost id by searching a List<ArpEqCost> given as the
 * parameter. An id of 0, a missing list or no match all give an empty string.
 */
using System;
using System.Windows.Data;
using System.Collections.Generic;
using WorkBook.Server.Services.FinanceAdministrator.Daily;
using System.Linq;

namespace WorkBook.Client.Converter
{
    public class CostCodeConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value != null)
            {
                // The value is unboxed directly, so it must be a boxed int; a bound string or long
                // throws InvalidCastException.
                var costId = (int)value;

                // Zero means no cost code and returns before any lookup.
                if (costId == 0)
                {
                    return string.Empty;
                }

                if (parameter != null && parameter is List<ArpEqCost>)
                {
                    var costCodes = parameter as List<ArpEqCost>;
                    // SingleOrDefault throws if two entries share the id.
                    var costcode = costCodes.Where(c => c.ArpEqCostId == costId).SingleOrDefault();
                    if (costcode != null)
                    {
                        return costcode.ArpEqCostCd;
                    }
                }
            }

            return string.Empty;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Gives null for any input instead of throwing.
            return null;
        }
    }
}
