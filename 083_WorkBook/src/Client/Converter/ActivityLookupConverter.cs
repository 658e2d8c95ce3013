/*
 * Maps a TaskEx to the ActLang row whose Aid equals the task's AId. It searches the data already
 * loaded in the DomainDataSource passed as the binding's ConverterParameter.
 */
using System;
using System.Windows.Data;
using WorkBook.Server.Services.JobBook.JobScheduling;
using System.Windows.Controls;
using System.Linq;

namespace WorkBook.Client.Converter
{
    /// <summary>
    /// Skal returnere den aktitivtet der matcher ID'et fra value. der ledes i datasource parametereret
    /// </summary>
    public class ActivityLookupConverter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            TaskEx te = value as TaskEx;
            if (te == null) return null;

            DomainDataSource ds = parameter as DomainDataSource;

            if (ds == null) return null;

            // Takes the first match. When nothing matches, the next line falls back to the first
            // ActLang in the source, so an unknown AId shows some other activity. Null comes back
            // only when the source holds no ActLang at all.
            var ff = ds.Data.OfType<ActLang>().Where(p => p.Aid == te.AId).FirstOrDefault();
            if (ff == null) ff = ds.Data.OfType<ActLang>().FirstOrDefault();

            return ff;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        #endregion
    }
}
