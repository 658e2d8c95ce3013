using System;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using System.Windows.Ink;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Controls;
using WorkBook.Server.Services.JobBook.JobScheduling;


namespace WorkBook.Client.Views.JobSheduling
{
    /// <summary>
    /// Task color converter
    /// </summary>
    public class TaskColourConverter : IValueConverter
    {
        /// <summary>
        /// Convert task color id to a SolidColorBrush with proper coloring
        /// </summary>
        /// <param name="value">Task color id</param>
        /// <param name="targetType">Target type</param>
        /// <param name="parameter">Parameter: DomainDataSource that contains task colors</param>
        /// <param name="culture">Culture</param>
        /// <returns>SolidColorBrush</returns>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The value may be either a colour id or a TaskColor itself; both casts are tried so
            // either binding works.
            int? colorId = value as int?;
            TaskColor taskColor = value as TaskColor;
            DomainDataSource ds = parameter as DomainDataSource;

            // A TaskColor passed directly skips the lookup, so the parameter is only needed when
            // an id is bound.
            if (taskColor == null)
            {
                if (colorId == null || ds == null)
                {
                    return new SolidColorBrush(Colors.Transparent);
                }

                // The lookup only sees items the DomainDataSource has already loaded; an id not
                // yet loaded gives null here and a transparent brush below.
                taskColor = ds.Data.OfType<TaskColor>().Where(p => p.ColorID == colorId).FirstOrDefault();
            }

            if (taskColor == null)
            {
                return new SolidColorBrush(Colors.Transparent);
            }

            byte red = (byte)0;
            byte green = (byte)0;
            byte blue = (byte)0;

            // Each channel is parsed from its string form, so any value outside 0 to 255 fails and
            // the whole brush falls back to transparent. For example, 255, 128, 0 gives opaque
            // orange.
            if (byte.TryParse(taskColor.BarColourRed.ToString(), out red) &&
                byte.TryParse(taskColor.BarColourGreen.ToString(), out green) &&
                byte.TryParse(taskColor.BarColourBlue.ToString(), out blue))
            {
                // Alpha is fixed at 255, so a found colour is always fully opaque.
                return new SolidColorBrush(Color.FromArgb(255, red, green, blue));
            }
            else
            {
                return new SolidColorBrush(Colors.Transparent);
            }
        }

        /// <summary>
        /// Convert back (not used)
        /// </summary>
        /// <param name="value">Task color id</param>
        /// <param name="targetType">Target type</param>
        /// <param name="parameter">Parameter: DomainDataSource that contains task colors</param>
        /// <param name="culture">Culture</param>
        /// <returns>Nothing, always throws NotImplementedException</returns>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }

    }
}
