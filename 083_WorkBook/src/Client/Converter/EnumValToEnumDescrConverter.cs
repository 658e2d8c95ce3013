/*
 * Looks up the EnumTable row whose EnumVal equals a bound nullable int, in the DomainDataSource
 * given as ConverterParameter.
 */
using System;
using System.Windows.Data;
using WorkBook.Server.Services.JobBook.JobScheduling;
using System.Windows.Controls;
using System.Linq;

namespace WorkBook.Client.Converter
{
    public class EnumValToEnumDescrConverter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            int? ev = value as int?;
            // A null value yields the integer 0, whereas a missing data source yields null.
            if (ev == null) return 0;
            DomainDataSource ds = parameter as DomainDataSource;
            if (ds == null) return null;

            // Returns the first matching row itself, or null when no row has that value.
            return
                ds.Data.OfType<EnumTable>().Where(p => p.EnumVal == ev).FirstOrDefault();
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        #endregion
    }
}
