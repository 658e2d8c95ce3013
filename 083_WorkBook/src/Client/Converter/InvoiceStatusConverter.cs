/*
 * Turns a numeric status value into its description by looking it up in a list of EnumTableResult
 * passed as the converter parameter. Convert parses the value's string form as an int, so a value
 * that is not numeric makes int.Parse throw. It returns null when the value is null, when the
 * parameter is not such a list, or when no EnumVal matches. ConvertBack expects the bound value to
 * be an EnumTableResult and returns its EnumDescr.
 */
namespace WorkBook.Client.Converter
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Windows.Data;
    using WorkBook.Server.Services.JobBook;

    public class InvoiceStatusConverter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (null != value) 
            {
                int intValue = int.Parse(value.ToString());
                if (null != parameter && parameter is List<EnumTableResult>)
                {
                    IList<EnumTableResult> invoiceStatuses = parameter as IList<EnumTableResult>;
                    foreach(EnumTableResult status in invoiceStatuses)
                    {
                        if (status.EnumVal == intValue) 
                        {
                            return status.EnumDescr;
                        }
                    }
                }            
            }
            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (null != value) return ((EnumTableResult)value).EnumDescr;
            return null;
        }
        #endregion
    }
}
