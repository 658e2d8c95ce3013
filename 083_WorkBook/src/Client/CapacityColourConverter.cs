/*
 * Turns a task row into a background brush for a WPF binding: transparent when the value is not a
 * TaskResEx with capacity data, green below capacity, and orange-yellow once booked hours reach
 * it.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media;
using System.Windows.Resources;
using WorkBook.Server.Services.JobBook.JobScheduling;
using System.Windows.Data;



namespace WorkBook.Client
{
    public class CapacityColourConverter : IValueConverter
    {

        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            SolidColorBrush sb = new System.Windows.Media.SolidColorBrush(Colors.Transparent);

            TaskResEx dataItem = value as TaskResEx;
            // Each link in the chain is checked so that rows without capacity data fall back to
            // transparent instead of failing.
            if (null == dataItem || null == dataItem.CapacityDetail || null == dataItem.CapacityDetail.Capacity)
            {
                return sb;
            }
            sb = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 0, 255, 0));

            // Equal counts as full: Hrs 8 against Capacity 8 switches colour, while 7.5 stays
            // green.
            if(dataItem.Hrs >= dataItem.CapacityDetail.Capacity) 
                sb = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 255, 204, 000));
            

            return sb;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The converter only works one way, so a two-way binding that writes back through it
            // throws.
            throw new NotSupportedException();
        }

        #endregion
    }
}
