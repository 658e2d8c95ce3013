using System;
using System.Globalization;
using System.Windows.Data;
using WorkBook.Client.Common.Utilities;

namespace WorkBook.Client.Converter
{
    /// <summary>
    /// The converter that the job task list's day cells make (written from that markup, which names it in this
    /// namespace; no file holds it): with ConverterParameter 'JobTaskListDay' it gives the cell's background from the
    /// day's colour, RGB1 to RGB28, a nine-digit RGB text as the scheduling results carry their colours (GUI.RGB9ToColor).
    /// No colour, a text of another length or another parameter gives no background; one way only.
    /// </summary>
    public class BackGroundConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var rgb9 = value as string;

            switch (parameter as string)
            {
                case "JobTaskListDay":
                    return rgb9 == null ? null : GUI.RGB9ToColor(rgb9);
            }

            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
