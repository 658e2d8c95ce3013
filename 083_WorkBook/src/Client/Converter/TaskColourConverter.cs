using System;
using System.Windows.Data;
using WorkBook.Server.Services.JobBook.JobScheduling;
using System.Windows.Media;
using System.Windows;
using System.Windows.Controls;
using System.Linq;

namespace WorkBook.Client.Converter
{
    public class TaskColourConverter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Hack - TaskColor objekter fra listen på dataformen forekommer på mange tasks, og de har den
            // form der ønskes - dem som denne converter fejldiagnostisere.
            // Derfor - hvis der ikke er en TaskColor i value (som så er colorId), holder vi os til tabellen

            int? colorId = value as int?;
            // Value may be either a TaskColor row already or a ColorID; the cast decides which
            // path is used.
            TaskColor te = value as TaskColor;

            DomainDataSource ds = parameter as DomainDataSource;


            if (te == null)
            {
                // Without an id or a source there is nothing to look up, so the brush is
                // transparent.
                if (colorId == null || ds== null) return new SolidColorBrush(Colors.Transparent);

                te = ds.Data.OfType<TaskColor>().Where(p => p.ColorID == colorId).FirstOrDefault();
            }

            if (te == null) return new SolidColorBrush(Colors.Transparent);
            // R, G and B take priority over the BarColour fields; all three must parse, otherwise
            // the next set is tried.
            byte r = 0, g = 0, b = 0;

            // brug RGB hvis udfyldt
            if (byte.TryParse(te.R.ToString(), out r))
            {
                if (byte.TryParse(te.G.ToString(), out g))
                {
                    if (byte.TryParse(te.B.ToString(), out b))
                    {
                        return new SolidColorBrush(Color.FromArgb(255, r, g, b));
                    }
                }
            }

            // Each part must fit 0–255 after ToString; a null part gives an empty string, fails,
            // and falls through.
            if (byte.TryParse(te.BarColourRed.ToString(), out r))
            {
                if (byte.TryParse(te.BarColourGreen.ToString(), out g))
                {
                    if (byte.TryParse(te.BarColourBlue.ToString(), out b))
                    {
                        return new SolidColorBrush(Color.FromArgb(255, r, g, b));
                    }
                }
            }

            //fallback
            return new SolidColorBrush(Colors.Transparent);
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        #endregion
    }
}
