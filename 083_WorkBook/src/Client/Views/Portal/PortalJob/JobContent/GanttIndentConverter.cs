/*
 * Two one-way XAML value converters for the job Gantt view. The first turns a Gantt row result
 * into its prospect name, prefixed with one tab per indent level. The second maps an integer to
 * bold when it is zero and to normal otherwise. Both throw on ConvertBack.
 */
using System;
using System.Windows.Data;
using System.Globalization;
using System.Windows;
using WorkBook.Server.Services.Portal.PortalJob;

namespace WorkBook.Client.Views.Portal.PortalJob.JobContent
{
    public class GanttIndentConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            PortalJobListGanttViewResult v = value as PortalJobListGanttViewResult;
            // Any value that is not a PortalJobListGanttViewResult, including null, yields null
            // rather than text.
            if (v == null) return null;

            string header = v.ProspectName;
            // Example: IndentLevel 2 with name "X" gives "\t\tX". Zero or negative levels leave
            // the name unchanged.
            for (int i = 0; i < v.IndentLevel; i++)
            {
                header = "\t" + header;
            }

            return header;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }

    public class FontWeightConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The unboxing cast requires a boxed int, so a null or other-typed bound value throws
            // here.
            int v = (int)value;
            if (v == 0)
            {
                return FontWeights.Bold;
            }
            return FontWeights.Normal;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
