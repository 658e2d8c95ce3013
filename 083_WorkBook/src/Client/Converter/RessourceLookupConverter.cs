/*
 * Resolves a resource ID to the TaskResList row with that ResourceID, using the DomainDataSource
 * passed as ConverterParameter.
 */
using System;
using System.Windows.Data;
using WorkBook.Server.Services.JobBook.JobScheduling;
using System.Windows.Controls;
using System.Linq;

namespace WorkBook.Client.Converter
{
    public class RessourceLookupConverter : IValueConverter
    {

        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            int? resId = value as int?;
            // Each failure gives its own string: empty for no ID, "PARAM ERR" for a missing
            // source, and "N/A" when no row matches. Otherwise the first matching row itself is
            // returned.
            if (resId == null) return "";
            

            DomainDataSource ds = parameter as DomainDataSource;

            if (ds == null) return "PARAM ERR";

          
            TaskResList ff = ds.Data.OfType<TaskResList>().Where(p => p.ResourceID == resId).FirstOrDefault();
            if (ff == null) return "N/A";

            return ff; 
        }

        /// <summary>
        /// Throws, so only one-way bindings can use this converter.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        #endregion
    }
}
