/*
 * Shows an element only when the bound detail level matches the parameter name: 1 with "Resource",
 * 2 with "Customer", 3 with "Job" and 4 with "Task". Every other pairing collapses it, including
 * levels outside 1 to 4 and names in other letter case.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Net.NetworkInformation;
using System.Windows.Data;
using WorkBook.Server.Services.SchedulingBook.ScheduleTaskMatrix;



namespace WorkBook.Client.Views.Scheduling
{
    public class ResourceVisibilityConverter : IValueConverter
    {

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            string detail = parameter.ToString();
            // A null parameter throws on ToString above, and a null or non-int value throws on
            // this unboxing cast.
            int level = (int)value;

            if (level == 1 && detail == "Resource") return Visibility.Visible;
            if (level == 2 && detail == "Customer") return Visibility.Visible;
            if (level == 3 && detail == "Job") return Visibility.Visible;
            if (level == 4 && detail == "Task") return Visibility.Visible;

            return Visibility.Collapsed;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }


    }
}
