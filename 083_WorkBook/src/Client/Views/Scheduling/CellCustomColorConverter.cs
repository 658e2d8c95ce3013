/*
 * Picks a colour for one numbered cell by comparing two reflected properties of a
 * ScheduleTaskMatrix row, B plus the parameter and C plus the parameter. When B is greater it
 * returns red, otherwise a fixed opaque colour. Both come back as colour strings such as
 * "#FFFF0000", not brushes.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Net.NetworkInformation;
using System.Windows.Data;
using System.Reflection;
using WorkBook.Server.Services.SchedulingBook.ScheduleTaskMatrix;



namespace WorkBook.Client.Views.Scheduling
{   
    public class CellCustomColorConverter : IValueConverter
    {

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {

            ScheduleTaskMatrix stm = value as ScheduleTaskMatrix;
           

            PropertyInfo propB = stm.GetType().GetProperty("B" + parameter.ToString());
            // A null property value is replaced by 0, so an empty amount compares as zero.
            object valB = propB.GetValue(stm, null) ?? 0;

            PropertyInfo propC = stm.GetType().GetProperty("C" + parameter.ToString());
            object valC = propC.GetValue(stm, null) ?? 0;

         
            // Both sides go through their text form and decimal.Parse with the current culture.
            // B=8 and C=7.5 gives red; B=7.5 and C=7.5 gives the other colour, because equal is
            // not greater.
            if (decimal.Parse(valB.ToString()) > decimal.Parse(valC.ToString()))
            {
                Color c = new SolidColorBrush(Colors.Red).Color;
                return c.ToString();
            }

            else

                return new SolidColorBrush(Color.FromArgb(255, 101, 219, 70)).Color.ToString();



        

        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }


    }
}
