/*
 * Resolves a phase number to its PhasesEx item, using the view of a CollectionViewSource passed as
 * ConverterParameter. It returns marker strings when it can't.
 */
using System;
using System.Windows.Data;
using WorkBook.Server.Services.JobBook.JobScheduling;
using System.Windows.Controls;
using System.Linq;

namespace WorkBook.Client.Converter
{
    /// <summary>
    /// skal returnere en phase at vise. parameter skal angive datasource til brug i søgning.
    /// </summary>
    public class PhaseLookupConverter : IValueConverter
    {

        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            int? id = value as int?;
            if (id == null) return null;

            CollectionViewSource cs = parameter as CollectionViewSource;

            // A parameter problem and a missing match come back as different strings, "PARAM
            // ERROR" here and "N/A" below, so the two cases read differently on screen.
            if (cs == null) return "PARAM ERROR";

            // Searching the View rather than the source means items hidden by a filter on the view
            // are not found.
            PhasesEx s = cs.View.OfType<PhasesEx>().Where(p => p.PhsNo == id).FirstOrDefault();

            if (s == null) return "N/A";

            return s; 
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        #endregion
    }
}
