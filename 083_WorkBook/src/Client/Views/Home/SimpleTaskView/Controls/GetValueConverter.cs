/*
 * Turns a bound list of per-day time-registration rows into display values for a week view. Index
 * picks one row, and the pipe-separated ConverterParameter says what to produce from it: a
 * Visibility for a day type, a background brush, a fill ratio or formatted hours. When the list is
 * null, empty or too short, or the mode is unknown, it returns a neutral value that matches the
 * binding's target type. ConvertBack is not supported, so bindings must be one-way.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Data;
using WorkBook.Server.Services.Home.SimpleTaskView;
using System.Windows;
using System.Windows.Media;
using WorkBook.UI.Controls.CustomControls;


namespace WorkBook.Client.Views.Home.SimpleTaskView.Controls
{
    public class GetValueConverter : IValueConverter
    {
        /// <summary>
        /// Zero-based position of the row in the bound list that this converter reads. It is a
        /// plain instance field, so each cell needs its own converter instance with its own Index
        /// set.
        /// </summary>
        public int Index;
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var timereg = (List<UserTaskListWeekViewData_TFResult>)value;
            // Fallback for missing data: each supported target type gets a neutral value (visible,
            // transparent, empty text or zero) instead of reading a row.
            if (timereg == null || timereg.Count == 0 || Index >= timereg.Count)
            {
                if (targetType == typeof(Visibility))
                {
                    return Visibility.Visible;
                }
                else if (targetType == typeof(Brush))
                {
                    return new SolidColorBrush(Colors.Transparent);
                }

                else if (targetType == typeof(string))
                {
                    return string.Empty;
                }
                else if (targetType == typeof(double))
                {
                    return 0.0;
                }
            }

            var period = timereg[Index];
            // The parameter is expected as "Mode|Sub", e.g. "TaskType|Holiday" splits into
            // ["TaskType","Holiday"]; the modes that read args[1] need the second part.
            var param = parameter.ToString().Split('|');
            switch (param[0])
            {
                case "TaskType":
                    {
                        string[] args = param;
                        // A null day type counts as 0, which matches none of the day-type cases
                        // below, so those checks collapse.
                        int dayTypeId = (period.DayTypeId ?? 0);
                        switch (args[1])
                        {
                            case "WorkDay":
                                {
                                    if (dayTypeId == 1)//workday
                                        return Visibility.Visible;
                                    else
                                        goto default;
                                }
                            case "Holiday":
                                {
                                    if (dayTypeId == 5)//holiday
                                        return Visibility.Visible;
                                    else
                                        goto default;
                                }
                            case "Leave":
                                {
                                    if (dayTypeId == 6 || dayTypeId == 7 || dayTypeId == 8)//leave
                                        return Visibility.Visible;
                                    else
                                        goto default;
                                }
                            case "Education":
                                {
                                    if (dayTypeId == 9)//education
                                        return Visibility.Visible;
                                    else
                                        goto default;
                                }
                            case "Weekend":
                                {
                                    if (dayTypeId == 2 || dayTypeId == 4)//weekend
                                        return Visibility.Visible;
                                    else
                                        goto default;
                                }
                            case "HasTask":
                                {
                                    if (period.HasTask == 1)
                                        return Visibility.Visible;
                                    else
                                        goto default;
                                }
                            case "HasTaskColor":
                                {
                                    // The colour string must be exactly nine characters in three
                                    // 3-digit decimal parts, e.g. "255128000" gives r=255, g=128,
                                    // b=0. Days with a task, or without a usable colour, get the
                                    // fixed opaque fallback brush below.
                                    if (period.HasTask == 0 && !string.IsNullOrEmpty(period.DayTypeColorRGB9) && period.DayTypeColorRGB9.Length == 9)
                                    {
                                        List<string> RGB = period.DayTypeColorRGB9.SplitInParts(3).ToList();
                                        byte r = byte.Parse(RGB[0]);
                                        byte g = byte.Parse(RGB[1]);
                                        byte b = byte.Parse(RGB[2]);
                                        return new SolidColorBrush(Color.FromArgb(255, r, g, b));
                                    }
                                    else
                                        return new SolidColorBrush(Color.FromArgb(255, 255, 250, 205));
                                }
                            // Every failed check reaches this through goto, and so does any
                            // unknown sub-case, so every TaskType sub-case except HasTaskColor
                            // falls back to Collapsed.
                            default:
                                {
                                    return Visibility.Collapsed;
                                }
                        }
                    }
                case "Scale":
                    {
                        // Scale is the share of booked hours that has been registered, capped at
                        // 1.0. A missing value on either side gives 0.0.
                        if (period.HrsBooked == null || period.HrsTimereg == null)
                            return 0.0;

                        // Zero booked hours counts as fully used, which also avoids dividing by
                        // zero.
                        if (period.HrsBooked == 0 && period.HrsBooked != null)
                            return 1.0;
                        else
                        {
                            // E.g. 6 registered of 8 booked gives 0.75, and 10 of 8 gives 1.25,
                            // which is capped to 1.0.
                            decimal? precent = period.HrsTimereg / period.HrsBooked;
                            return Math.Min((double)precent, 1.0);
                        }
                    }
                case "Field":
                    {
                        string[] args = param;
                        switch (args[1])
                        {
                            case "HrsBooked":
                                {
                                    if (period.HrsBooked != null)
                                        return period.HrsBooked.GetValueOrDefault(0).ToString("N2");
                                }
                                break;
                        }
                    }
                    return null;
            }
            // Reached only for modes not matched above; it gives the same neutral per-type value
            // as the empty-data fallback.
            if (targetType == typeof(Visibility))
            {
                return Visibility.Visible;
            }
            else if (targetType == typeof(Brush))
            {
                return new SolidColorBrush(Colors.Transparent);
            }

            else if (targetType == typeof(string))
            {
                return string.Empty;
            }
            else if (targetType == typeof(double))
            {
                return 0.0;
            }

            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }

    static class StringExtensions
    {
        /// <summary>
        /// Lazily cuts s into consecutive pieces of partLength characters, with a shorter last
        /// piece, e.g. "abcdefg" with 3 gives "abc","def","g". Because this is an iterator, the
        /// argument checks run only when enumeration starts, which ToList triggers in the
        /// converter.
        /// </summary>
        public static IEnumerable<string> SplitInParts(this string s, Int32 partLength)
        {
            if (s == null)
            {
                throw new ArgumentNullException("s");
            }
            if (partLength <= 0)
            {
                throw new ArgumentException("Part length has to be positive.", "partLength");
            }

            for (var i = 0; i < s.Length; i += partLength)
            {
                yield return s.Substring(i, Math.Min(partLength, s.Length - i));
            }
        }
    }
}
