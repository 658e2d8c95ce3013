/*
 * Computes a fill ratio from 0 to 1 for one numbered cell of a ScheduleTaskMatrix row. It divides
 * property B plus the parameter by property C plus the parameter, reading both by reflection. Null
 * values count as zero, a zero on either side gives 0, and ratios above 1 are capped at 1.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Net.NetworkInformation;
using System.Windows.Data;
using System.Reflection;
using WorkBook.Server.Services.SchedulingBook.ScheduleTaskMatrix;



namespace WorkBook.Client.Views.Scheduling
{   
    public class CellScaleMatrixConverter : IValueConverter
    {

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {

            ScheduleTaskMatrix stm = value as ScheduleTaskMatrix;
            
            PropertyInfo propB = stm.GetType().GetProperty("B" + parameter.ToString());
            object valB = propB.GetValue(stm, null) ?? 0;

            PropertyInfo propC = stm.GetType().GetProperty("C" + parameter.ToString());
            object valC = propC.GetValue(stm, null) ?? 0;

            decimal b = decimal.Parse(valB.ToString());
            decimal c = decimal.Parse(valC.ToString());

            // Testing C here keeps the division below from throwing DivideByZeroException; a zero
            // B is also answered with 0 here.
            if (b == 0 || c == 0)
                return 0;
            
            // B=6 and C=8 gives 0.75. B=10 and C=8 gives 1.25, which the next check caps at 1.
            // Negative ratios are passed through unchanged.
            decimal calc = (decimal.Parse(valB.ToString())) / (decimal.Parse(valC.ToString()));

            if (calc > 1)
                return 1;                       

            else
                return calc;

        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }


    }
}
