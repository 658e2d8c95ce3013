// using CG.Core; (namespace held by no part)
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Media.Imaging;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.IO;
using System.Windows;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Windows.Media;
using System.Globalization;

namespace WorkBook.Client.Common.Utilities
{
    /// <summary>
    /// Static helpers for locating DataGrid cells, doing date and week arithmetic, building
    /// weekend-day sets from the company setting, parsing colour strings and loading shared image
    /// resources.
    /// </summary>
    public static class GUI
    {
        //A static helper function for the DataGrid.

        public static DataGridCell GetDataGridCell(DataGrid grid, DataGridRow row, int columnIndex)
        {
            // Takes the element shown in that column for the row and walks up its Parent chain to
            // the enclosing DataGridCell. Returns null if no cell is found.
            var presenter = grid.Columns[columnIndex].GetCellContent(row);
            FrameworkElement target = GetParent(presenter, typeof(DataGridCell));
            if (target != null)
            {
                DataGridCell cell = (DataGridCell)target;
                return cell;
            }
            return null;
        }

        /// <summary>
        /// Recursive walk up the logical Parent chain. The match is on the exact type, so a
        /// subclass of targetType is not matched. A null child, or reaching the root, gives null.
        /// </summary>
        public static FrameworkElement GetParent(FrameworkElement child, Type targetType)
        {
            if (child != null)
            {
                var parent = child.Parent;
                if (parent != null)
                {
                    if (parent.GetType() == targetType)
                    {
                        return (FrameworkElement)parent;
                    }
                    else
                    {
                        return GetParent((FrameworkElement)parent, targetType);
                    }
                }
            }
            return null;
        }

        public static int FindWeekOfYear(DateTime currentDate)
        {
            // Week 1 is the first week that has at least four days in the new year, and weeks
            // start on Monday. The current culture's calendar is used.
            return CultureInfo.CurrentCulture.Calendar.GetWeekOfYear(currentDate, System.Globalization.CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Monday);
        }

        /// <summary>
        /// Extension method. Surrounding whitespace is ignored, and only whole numbers in int range
        /// pass, so "12.5" gives false. The value must not be null, because Trim is called on it.
        /// </summary>
        public static bool IsNumber(this string value)
        {
            int m;
            return int.TryParse(value.Trim(), out m);
        }


        public static string MonthName(int number)
        {
            CultureInfo culture = CultureInfo.CurrentCulture;
            DateTimeFormatInfo dtfi = culture.DateTimeFormat;
            // number must be 1 to 12 and maps to array index number-1, so 3 reads index 2.
            // Genitive forms are returned, which in some cultures differ from the standalone month
            // names.
            return dtfi.MonthGenitiveNames[number - 1];
        }

        public static DateTime GetMondayOfCurrentWeek()
        {
            int delta = 0;
            // Sunday is 0 and Monday is 1. Wednesday gives 3-1=2, so two days are subtracted.
            // Sunday gives -1, which is replaced by 6. The time of day of Now is kept.
            delta = (int)DateTime.Now.DayOfWeek - 1;
            if (delta < 0) delta = 6;
            return DateTime.Now.AddDays(-1 * delta);
        }

        public static DateTime GetFirstDayOfMonth(DateTime date)
        {
            DateTime firstDayOfTheMonth = date;
            // Subtracts Day-1 days. The 17th minus 16 days gives the 1st, with the time of day
            // unchanged.
            firstDayOfTheMonth = firstDayOfTheMonth.AddDays(-(firstDayOfTheMonth.Day - 1));
            return firstDayOfTheMonth;
        }

        public static int GetPreviousMonth(DateTime currentDate)
        {
            // Returns the month number only, so January gives 12.
            return currentDate.AddMonths(-1).Month;
        }

        public static DateTime GetFirstDayOfMonth(int month)
        {
            // Uses the current year. The following subtraction is zero days, because the date is
            // already the 1st.
            DateTime firstDayOfTheMonth = new DateTime(DateTime.Now.Year, month, 1);
            firstDayOfTheMonth = firstDayOfTheMonth.AddDays(-(firstDayOfTheMonth.Day - 1));
            return firstDayOfTheMonth;
        }

        public static DateTime GetLastDayOfMonth(DateTime date)
        {
            DateTime lastDayOfTheMonth = date;
            // Moves one month ahead, then goes back by that date's day number. Jan 31 becomes Feb
            // 28, and minus 28 days gives Jan 31. Mar 15 becomes Apr 15, and minus 15 days gives
            // Mar 31.
            lastDayOfTheMonth = lastDayOfTheMonth.AddMonths(1);
            lastDayOfTheMonth = lastDayOfTheMonth.AddDays(-(lastDayOfTheMonth.Day));
            return lastDayOfTheMonth;
        }

        public static DateTime GetLastDayOfMonth(int month)
        {
            // Same steps as the DateTime overload, starting from the 1st of the month in the
            // current year.
            DateTime lastDayOfTheMonth = new DateTime(DateTime.Now.Year, month, 1);
            lastDayOfTheMonth = lastDayOfTheMonth.AddMonths(1);
            lastDayOfTheMonth = lastDayOfTheMonth.AddDays(-(lastDayOfTheMonth.Day));
            return lastDayOfTheMonth;

        }

        public static string ConvertDateTimeByCulture(DateTime date)
        {
            // The format comes from the current culture.
            return date.ToShortDateString();
        }

        /// <param name="accessColor">Access color is Integer</param>
        /// <returns>RGB color that create with Value in Access program</returns>
        public static List<int> RGBFromAccessColor(int accessColor)
        {
            // Red is the low byte, green the middle byte and blue the high part. 255 gives
            // (255,0,0), and 16711680 gives (0,0,255).
            return new List<int>()
        {
            accessColor % 256,
            (accessColor & 65280) / 256,
            ((accessColor) / 65536)
        };
        }

        public static bool IsOffDay(DateTime checkDate, List<DateTime> listHoliday)
        {
            // An empty holiday list still leaves Saturday and Sunday as off days. List entries
            // must be midnight values to match.
            return listHoliday.Contains(checkDate.Date) || checkDate.DayOfWeek == DayOfWeek.Sunday || checkDate.DayOfWeek == DayOfWeek.Saturday;
        }

        /// <summary>
        /// sender must sit directly inside a DataGridCell whose parent is a DataGridCellsPresenter.
        /// The cell's position among the presenter's children is returned and also stored in
        /// cell.Tag. Returns -1 if the cell is not found.
        /// </summary>
        public static int SearchForColumnIndex(object sender)
        {
            var sourceElement = sender as FrameworkElement;
            var cell = sourceElement.Parent as DataGridCell;
            var cellPresenter = cell.Parent as DataGridCellsPresenter;
            int columnIndex = -1;
            for (int index = 0; index < cellPresenter.Children.Count; index++)
            {
                if (cell == cellPresenter.Children[index] as DataGridCell)
                {
                    cell.Tag = index;
                    columnIndex = index;
                    break;
                }
            }
            return columnIndex;
        }

        public static DateTime GetFirstWorkDay(DateTime dt, DayOfWeek startOfWeek)
        {
            // Subtracts the DayOfWeek enum values. Wednesday (3) with a Monday (1) start gives 2
            // and lands on Monday. Sunday (0) with a Monday start gives -1, then 6. The result is
            // at midnight.
            int diff = dt.DayOfWeek - startOfWeek;
            if (diff < 0)
            {
                diff += 7;
            }
            return dt.AddDays(-1 * diff).Date;
        }

        /// <summary>
        /// Always uses the company's WeekendType. If no company is set, the result is an empty
        /// list.
        /// </summary>
        public static List<DayOfWeek> GetCompHolidays()
        {
            return Holidays();
        }

        /// <summary>
        /// A null weekendDays falls back to the company setting inside Holidays.
        /// </summary>
        public static List<DayOfWeek> GetUserHolidays(int? weekendDays)
        {
            return Holidays(weekendDays);
        }

        private static List<DayOfWeek> Holidays(int? weekendDays = null)
        {
            // Codes 1 to 5 each map to one or two weekend days. Any other code, or null with no
            // current company, gives an empty list.
            if (MainPage.Instance.CurrentCompany != null && weekendDays == null)
                weekendDays = MainPage.Instance.CurrentCompany.WeekendType;

            var listHoliday = new List<DayOfWeek>();
            switch (weekendDays)
            {
                case 1:
                    listHoliday.Add(DayOfWeek.Saturday);
                    listHoliday.Add(DayOfWeek.Sunday);
                    break;
                case 2:
                    listHoliday.Add(DayOfWeek.Friday);
                    listHoliday.Add(DayOfWeek.Saturday);
                    break;
                case 3:
                    listHoliday.Add(DayOfWeek.Friday);
                    listHoliday.Add(DayOfWeek.Sunday);
                    break;
                case 4:
                    listHoliday.Add(DayOfWeek.Sunday);
                    break;
                case 5:
                    listHoliday.Add(DayOfWeek.Thursday);
                    listHoliday.Add(DayOfWeek.Friday);
                    break;
            }
            return listHoliday;
        }

        public static System.Windows.Controls.Image GetImage(string name)
        {
            var bitmapImage = new BitmapImage();
            var resourse = "WorkBook.SharedResources;component/Resources/" + name;
            // name must match a file under Resources in the WorkBook.SharedResources assembly, or
            // this line fails.
            Stream stream = System.Windows.Application.GetResourceStream(new Uri(resourse, UriKind.RelativeOrAbsolute)).Stream;
            bitmapImage.SetSource(stream);
            return new System.Windows.Controls.Image { Source = bitmapImage };
        }

        public static DateTime? GetFirstAvailableWorkDay(DateTime? date)
        {
            // Null is returned as is. Otherwise the date moves forward one day at a time past
            // weekend days, and becomes midnight only if it moved. The loop ends because no code
            // puts all seven days in the list.
            if (date == null) return date;
            var weekends = GUI.GetCompHolidays();
            while (weekends.Contains(date.Value.DayOfWeek))
            {
                date = date.Value.AddDays(1).Date;
            }
            return date;
        }

        public static List<System.Windows.Controls.CalendarDateRange> GetBlackoutDates(DateTime? startDate = null, List<DateTime> holidays = null)
        {
            if (startDate == null) startDate = DateTime.Now;
            var weekends = GUI.GetCompHolidays();
            var dates = new List<System.Windows.Controls.CalendarDateRange>();
            // The span is ten years counted from now, about 3652 days, but the dates are counted
            // from startDate. Each weekend day becomes its own single-day range.
            var days = (int)(DateTime.Now.AddYears(10) - (DateTime.Now)).TotalDays;
            for (int i = 0; i < days; i++)
            {
                var date = startDate.Value.AddDays(i);
                if (weekends.Contains(date.DayOfWeek))
                    dates.Add(new System.Windows.Controls.CalendarDateRange(date.Date));
            }

            if (holidays != null)
            {
                // Holidays are appended as they are, so a holiday that falls on a weekend appears
                // twice.
                foreach (var h in holidays)
                {
                    dates.Add(new System.Windows.Controls.CalendarDateRange(h.Date));
                }
            }

            return dates;
        }

        public static System.Windows.Media.SolidColorBrush HexToColor(string htmlColor)
        {
            if (string.IsNullOrEmpty(htmlColor))
            {
                return null;
            }

            // Every '#' is removed and the text is trimmed. Only lengths 3, 4, 6 and 8 are parsed.
            // Any other length gives opaque black.
            htmlColor = htmlColor.Replace("#", "").Trim();

            byte alpha = 255;
            byte red = 0;
            byte green = 0;
            byte blue = 0;
            switch (htmlColor.Length)
            {
                case 3:
                    // One hex digit times 17 doubles the digit: F is 15*17=255 (FF), and 8 is 136
                    // (88).
                    red = (byte)(byte.Parse(htmlColor.Substring(0, 1), System.Globalization.NumberStyles.HexNumber) * 17);
                    green = (byte)(byte.Parse(htmlColor.Substring(1, 1), System.Globalization.NumberStyles.HexNumber) * 17);
                    blue = (byte)(byte.Parse(htmlColor.Substring(2, 1), System.Globalization.NumberStyles.HexNumber) * 17);
                    break;
                case 4:
                    // In the four- and eight-digit forms, alpha comes first, in the order ARGB.
                    alpha = (byte)(byte.Parse(htmlColor.Substring(0, 1), System.Globalization.NumberStyles.HexNumber) * 17);
                    red = (byte)(byte.Parse(htmlColor.Substring(1, 1), System.Globalization.NumberStyles.HexNumber) * 17);
                    green = (byte)(byte.Parse(htmlColor.Substring(2, 1), System.Globalization.NumberStyles.HexNumber) * 17);
                    blue = (byte)(byte.Parse(htmlColor.Substring(3, 1), System.Globalization.NumberStyles.HexNumber) * 17);
                    break;
                case 6:
                    red = byte.Parse(htmlColor.Substring(0, 2), System.Globalization.NumberStyles.HexNumber);
                    green = byte.Parse(htmlColor.Substring(2, 2), System.Globalization.NumberStyles.HexNumber);
                    blue = byte.Parse(htmlColor.Substring(4, 2), System.Globalization.NumberStyles.HexNumber);
                    break;
                case 8:
                    alpha = byte.Parse(htmlColor.Substring(0, 2), System.Globalization.NumberStyles.HexNumber);
                    red = byte.Parse(htmlColor.Substring(2, 2), System.Globalization.NumberStyles.HexNumber);
                    green = byte.Parse(htmlColor.Substring(4, 2), System.Globalization.NumberStyles.HexNumber);
                    blue = byte.Parse(htmlColor.Substring(6, 2), System.Globalization.NumberStyles.HexNumber);
                    break;
            }

            return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(alpha, red, green, blue));

        }

        public static System.Windows.Media.SolidColorBrush RGB9ToColor(string rgb9)
        {
            // Takes exactly nine decimal digits, three per channel. "255128000" gives (255,128,0).
            // Any other length returns null, and a group over 255 makes byte.Parse throw.
            if (rgb9.Length == 9)
            {
                byte alpha = 255;
                byte red = byte.Parse(rgb9.Substring(0, 3));
                byte green = byte.Parse(rgb9.Substring(3, 3));
                byte blue = byte.Parse(rgb9.Substring(6, 3));
                return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(alpha, red, green, blue));
            }
            return null;
        }
    }
}
