/*
 * Value converters for schedule matrix cells. They work on pairs of properties whose names are B
 * or C followed by a field suffix. The colour and scale converters take a ParameterData holding
 * the whole item list, the suffix and a grouping level, and compare the B and C totals that
 * GetTotal computes for the row's ResourceId. The plain value converter reads the row's own B
 * property by reflection. None of them converts back.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Data;
using System.Windows.Media;
using WorkBook.Server.Services.SchedulingBook.ScheduleTaskMatrix;

namespace WorkBook.Client.Views.Scheduling.Controls
{
    public class CustomColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // parameter must be a ParameterData; otherwise ParameterData is null and the next line
            // throws NullReferenceException.
            var ParameterData = (parameter as ParameterData);
            var Items = ParameterData.ItemsSource;
            var Field = ParameterData.Field;

            DetailAsEnum group = ParameterData.GroupBy;
            var data = (value as ScheduleTaskMatrix);
            // Binding.DoNothing leaves the target unchanged for values that are not
            // ScheduleTaskMatrix rows.
            if (data == null) return Binding.DoNothing;

            decimal? B = (Items as IEnumerable).Cast<ScheduleTaskMatrix>().GetTotal("B" + Field, group, data.ResourceId, data);
            decimal? C = (Items as IEnumerable).Cast<ScheduleTaskMatrix>().GetTotal("C" + Field, group, data.ResourceId, data);
            // Null totals count as 0. For example, B 8 with C null returns the red string
            // "#FFFF0000", and equal totals return the green string "#FF65DB46". The result is a
            // colour string, not a brush.
            if ((B ?? 0) > (C ?? 0))
            {
                SolidColorBrush Red = new SolidColorBrush(Colors.Red);
                return Red.Color.ToString();
            }
            else
            {
                return new SolidColorBrush(Color.FromArgb(255, 101, 219, 70)).Color.ToString();
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }

    public class ValueConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            ScheduleTaskMatrix data = value as ScheduleTaskMatrix;
            // Returns null for values that are not rows, or when there is no property named B plus
            // the parameter; for example, parameter Mon reads BMon.
            if (data == null) return null;
            PropertyInfo B_property = data.GetType().GetProperty("B" + parameter);
            if (B_property == null) return null;
            return B_property.GetValue(data, null);
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }

    public class CellScaleMatrixConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var ParameterData = (parameter as ParameterData);
            var Items = ParameterData.ItemsSource;
            var Field = ParameterData.Field;

            DetailAsEnum group = ParameterData.GroupBy;
            var data = (value as ScheduleTaskMatrix);
            // Non-matrix values scale to 0.
            if (data == null) return 0;
            decimal? B = (Items as IEnumerable).Cast<ScheduleTaskMatrix>().GetTotal("B" + Field, group, data.ResourceId, data);
            decimal? C = (Items as IEnumerable).Cast<ScheduleTaskMatrix>().GetTotal("C" + Field, group, data.ResourceId, data);
            // Any missing or zero total gives 0, which also keeps the division below from dividing
            // by zero.
            if (B == null || C == null || B == 0 || C == 0) return 0;
            // B over C is the filled fraction, capped at 1: B 6 with C 8 gives 0.75, and B 10 with
            // C 8 gives 1.
            decimal? percent = B / C;
            if (percent > 1) return 1;
            return percent;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
