/*
 * Value converters for scheduling cells: a background brush from a booking's colour string, a
 * warning icon name and tooltip when booked hours pass the ideal or normal hours, a resource's
 * display name looked up in a list, and a brush for vacation days. Each converter is one-way, and
 * its ConvertBack throws.
 */
namespace WorkBook.Client.Controls
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Data;
    using System.Windows.Media;
    using WorkBook.Client.Helper;
    using WorkBook.Client.Views.Home.SimpleTaskView.Controls;
    using WorkBook.Server.Services.JobBook.JobScheduling;
    // using WorkBookWSC.Business.Tables; (namespace held by no part)

    public class TaskRessBackgroundConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var rec = value as TaskResourceDayBooking;

            // A null or empty ColorRGB gives no brush, which leaves the cell's own background in
            // place.
            if (string.IsNullOrEmpty(rec.ColorRGB))
            {
                return null;
            }

            // The first three parts of the colour string are parsed as red, green and blue bytes.
            // Each part must be a whole number from 0 to 255 or byte.Parse throws, and alpha is
            // fixed at fully opaque.
            var rgb = WorkBook.Client.Views.Home.SimpleTaskView.Controls.StringExtensions.SplitInParts(rec.ColorRGB, 3).ToList();

            return new SolidColorBrush(Color.FromArgb(255, byte.Parse(rgb[0]), byte.Parse(rgb[1]), byte.Parse(rgb[2])));
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }

    public class HoursImageConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            string result = null;
            var rec = (TaskResourceDayBooking)value;

            // ResourceId 0 gets no icon.
            if (rec.ResourceId == 0)
            {
                return null;
            }

            // Both checks run and the normal-hours check overwrites the ideal one. Example:
            // HrsUsed 3 plus TotalUsedHrs 5 is 8. With HrsIdeal 7 and HrsNorm 7.5 the basic-hours
            // icon wins, with HrsNorm 8 only the ideal-hours icon is returned, and within both
            // limits the result stays null.
            if (rec.HrsUsed + rec.TotalUsedHrs > rec.HrsIdeal)
            {
                result = "CapacityWarningIdealHours_16.png";
            }

            if (rec.HrsUsed + rec.TotalUsedHrs > rec.HrsNorm)
            {
                result = "CapacityWarningBasicHours_16.png";
            }

            return result;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }

    public class HoursTooltipConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Starts empty, so a booking within both limits gets an empty tooltip, while
            // ResourceId 0 gets null.
            string result = string.Empty;
            var rec = (TaskResourceDayBooking)value;

            if (rec.ResourceId == 0)
            {
                return null;
            }

            // Uses the same tests and overwrite order as HoursImageConverter, so the normal-time
            // text takes precedence. The hours use N2 in the current culture rather than the
            // culture argument, e.g. 7.5 becomes "7.50".
            if (rec.HrsUsed + rec.TotalUsedHrs > rec.HrsIdeal)
            {
                result = "Ideal time of " + rec.HrsIdeal.ToString("N2") + " hours has been exceeded";
            }

            if (rec.HrsUsed + rec.TotalUsedHrs > rec.HrsNorm)
            {
                result = "Normal time of " + rec.HrsNorm.ToString("N2") + " hours has been exceeded";
            }

            return result;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }

    public class TaskResResourceNameConverter : IValueConverter
    {
        public List<GetJobTeamListResult> Resses
        {
            get;
            set;
        }

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (Resses == null || value == null)
            {
                return string.Empty;
            }

            // The bound value must be an int resource id. The first entry in Resses with that
            // ResourceID supplies its ToString text, and no match gives an empty string.
            int resId = (int)value;
            var rec = Resses.FirstOrDefault(x => x.ResourceID == resId);

            if (rec != null)
            {
                return rec.ToString();
            }

            return string.Empty;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }

    public class BackgroundVacationConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The value must be a bool: true gives an opaque brush of red 255, green 125, blue 0,
            // and false gives a transparent brush.
            if ((bool)value)
            {
                return new SolidColorBrush(Color.FromArgb(255, 255, 125, 0));
            }
            else
            {
                return new SolidColorBrush(Colors.Transparent);
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
