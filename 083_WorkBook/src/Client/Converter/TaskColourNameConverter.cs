/*
 * Maps a colour ID to the first TaskColor with that ColorID in the DomainDataSource given as
 * ConverterParameter. It returns the TaskColor object rather than a name string.
 */
using System;
using System.Windows.Data;
using WorkBook.Server.Services.JobBook.JobScheduling;
using System.Windows.Controls;
using System.Linq;

namespace WorkBook.Client.Converter
{
    public class TaskColourNameConverter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {   
            int? colorId = value as int?;
            // A null ID, a missing source or no matching colour all give null.
            if (colorId == null) return null;
            DomainDataSource ds = parameter as DomainDataSource;
            if (ds == null) return null;
            var te = ds.Data.OfType<TaskColor>().Where(p => p.ColorID == colorId).FirstOrDefault();
            return te;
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
