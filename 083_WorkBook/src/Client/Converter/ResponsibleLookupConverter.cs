using System;
using System.Windows.Data;
using WorkBook.Server.Services.JobBook.JobScheduling;
using System.Windows.Controls;
using System.Linq;

namespace WorkBook.Client.Converter
{
    /// <summary>
    /// returnerer en ansvarlig, der passer med det angivne ID fra ds. hvis ikke der er noget, returneres "N/A", hvis resId er null, returneres ""
    /// </summary>
    public class ResponsibleLookupConverter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // A missing id gives an empty string, so the cell is blank rather than "N/A".
            int? resId = value as int?;
            if (resId == null) return "";

            DomainDataSource ds = parameter as DomainDataSource;

            // Returns a string when the parameter is not a DomainDataSource, so the binding target
            // must accept text.
            if (ds == null) return "PARAM ERR";

            // Searches only the loaded Data; an employee not yet loaded shows "N/A". First match
            // wins.
            Emp ff = ds.Data.OfType<Emp>().Where(p => p.EmpId == resId).FirstOrDefault();
            if (ff == null) return "N/A";

            return ff; 
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        #endregion
    }
}
