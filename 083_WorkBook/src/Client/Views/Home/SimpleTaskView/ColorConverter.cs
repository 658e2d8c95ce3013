/*
 * Value converters for WPF bindings in the simple task view: two map a progress status id to a
 * colour or a label through a status list set on the converter, one colours a due date, one binds
 * an integer id to a set of toggles, and one picks a colour string from a number. Each converter
 * is one-way except ScopeConverter, whose ConvertBack is implemented.
 */
using System;
using WorkBook.Client.Views.Home.SimpleTaskView;
using System.Windows.Data;
using WorkBook.Client.Common.Utilities;
using WorkBook.Server.Services.Home.SimpleTaskView;
using System.Collections.Generic;
using System.Windows.Media;
using System.Linq;

namespace WorkBook.Client.Views.Home.SimpleTaskView
{
    public class TaskResProgressStatusColorConverter : IValueConverter
    {
        /// <summary>
        /// Lookup table for ids; until it is set, numeric values convert to null.
        /// </summary>
        public List<TaskResProgressStatus> TaskResProgressStatus { get; set; }
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            bool isManual = true;
            int result = 0;
            if (value == null) return null;
            // A numeric value is treated as a status id, while any other value is taken as a hex
            // colour string and converted directly.
            if (Int32.TryParse(value.ToString(), out result))
            {
                isManual = false;
                var prStatusId = (int)value;
                var prss = TaskResProgressStatus;

                if (prss == null) return null;

                // If several entries share the id, the loop leaves the last one's colour in value;
                // with no match isManual stays false and null is returned.
                var s = prss.Where(x => x.TaskResProgressStatusId == prStatusId);
                foreach (var prs in s)
                {
                    value = prs.BackgroundColorHex;
                    isManual = true;
                }
            }

            // A matched entry with a null BackgroundColorHex also yields null here.
            if (value != null && isManual)
            {
                string color = value.ToString();
                return GUI.HexToColor(color);
            }

            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
    public class TaskResProgressStatusTextConverter : IValueConverter
    {
        public List<TaskResProgressStatus> TaskResProgressStatus { get; set; }
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Returns the first entry whose id matches; a null value, a missing list or no match
            // all give "N/A".
            if (value != null && TaskResProgressStatus != null)
            {
                foreach (var item in TaskResProgressStatus)
                {
                    if (item.TaskResProgressStatusId == (int)value)
                    {
                        return item.ProgressStatus;
                    }
                }
            }
            return "N/A";
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }

    public class SimpleTaskListTextColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            SolidColorBrush background = new SolidColorBrush();
            background.Color = Colors.Black;
            // A null date keeps the default black brush.
            if (value == null) return background;
            DateTime dateTimeValue = (DateTime)value;
            if (dateTimeValue < DateTime.Now)
            {
                // A time of exactly midnight is read as a date-only deadline, overdue only from
                // the next day: today 00:00 stays black, yesterday 00:00 turns red.
                if (dateTimeValue.TimeOfDay.TotalSeconds == 0)
                {
                    if (dateTimeValue < DateTime.Now.Date)
                    {
                        background.Color = Colors.Red;
                    }
                }
                else if (dateTimeValue < DateTime.Now)
                {
                    background.Color = Colors.Red;
                }
            }
            return background;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }

    public class ScopeConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The parameter holds the id of one choice; value 2 with parameter "2" gives true, and
            // a null value gives false.
            int id = Int32.Parse(parameter.ToString());
            int? currentId = (int?)value;
            return id == currentId && currentId != null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Checking a choice writes its parameter id back to the source.
            int id = Int32.Parse(parameter.ToString());
            bool selected = (bool)value;

            // Unchecking leaves the bound value as it is, so the newly checked choice keeps it.
            if (selected)
            {
                return id;
            }
            return Binding.DoNothing;
        }
    }


    public class ColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            SolidColorBrush background = new SolidColorBrush(Colors.Transparent);
            decimal result = 0;
            if (value != null)
            {
                // A value that does not parse leaves result at 0, so it gets the same colour as
                // any value of 1 or below.
                decimal.TryParse(value.ToString(), out result);
                // The parameter selects a palette: "light" or "normal" each return one string
                // above 1 and another otherwise, e.g. 1.5 with "light" gives "#FFFF7C7C".
                switch (parameter.ToString())
                {
                    case "light" :
                        if (result > 1) return "#FFFF7C7C";
                        return "#FF47E747";
                    case "normal":
                        if (result > 1) return "#FFCE0000";
                        return "#FF007C00";
                    default :
                        break;
                }
            }
            // A null value or an unknown parameter returns the transparent colour's string form.
            return background.Color.ToString();
            
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
