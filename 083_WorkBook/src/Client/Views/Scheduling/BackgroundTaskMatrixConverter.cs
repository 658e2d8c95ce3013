/*
 * Turns a ScheduleTaskMatrix row into a background brush for one numbered day column. The binding
 * parameter is the day number, and it selects a property named DT plus that number by reflection.
 * That property's value is a key into the row's DayTypeColor map, and the mapped uint is unpacked
 * into an ARGB colour. A missing DT property gives no brush; a value that is null, not an integer
 * or not in the map gives a transparent brush.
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
    public class BackgroundTaskMatrixConverter : IValueConverter
    {

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
                        
            // A value that is not a ScheduleTaskMatrix makes stm null, which gives no brush.
            ScheduleTaskMatrix stm = value as ScheduleTaskMatrix;

            if (stm == null)
                return null;

            // The parameter must be integer text: a null parameter throws on ToString and a
            // non-numeric one throws in int.Parse. For example, parameter "3" reads property DT3.
            int dt = int.Parse(parameter.ToString());

          
            PropertyInfo prop = stm.GetType().GetProperty("DT"+dt);

            // A day number with no matching DT property returns null here, not a transparent
            // brush.
            if (prop == null)
                return null;

            object val = prop.GetValue(stm, null);
                
            int  colorVal;

            // Short-circuit order keeps TryParse away from a null value and ContainsKey away from
            // a null map; any failed check falls through to transparent.
            if (val != null && stm.DayTypeColor != null && int.TryParse(val.ToString(), out colorVal) && stm.DayTypeColor.ContainsKey(colorVal))
            {
                  // On a match this returns a brush built from the mapped colour.
                  return new SolidColorBrush(UIntToColor(stm.DayTypeColor[colorVal]));
            }
            else
                return new SolidColorBrush(Colors.Transparent);
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Alpha is in the top byte, then red, green and blue. Each shift moves the wanted byte to
        /// the bottom and the byte cast drops the rest, so 0xFF336699 gives A=255, R=0x33, G=0x66,
        /// B=0x99.
        /// </summary>
        private Color UIntToColor(uint color)
        {
            var a = (byte)(color >> 24);
            var r = (byte)(color >> 16);
            var g = (byte)(color >> 8);
            var b = (byte)(color >> 0);
            return Color.FromArgb(a, r, g, b);
        }
    }
}
