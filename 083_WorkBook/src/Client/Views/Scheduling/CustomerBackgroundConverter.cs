/*
 * Turns a semicolon-separated colour text "A;R;G;B" into a solid brush. For example,
 * "255;0;128;255" gives an opaque brush with red 0, green 128 and blue 255. A null value gives no
 * brush.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Net.NetworkInformation;
using System.Windows.Data;



namespace WorkBook.Client.Views.Scheduling
{
    public class CustomerBackgroundConverter : IValueConverter
    {        
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value == null)
                return null;

         
            string str = value.ToString();
            try
            {


    
                // Only the first four parts are read and extra parts are ignored. Fewer than four
                // parts throws IndexOutOfRangeException, and a part above 255 throws
                // OverflowException; the catch below handles neither.
                string[] val = str.Split(';');

                byte a = byte.Parse(val[0]);
                byte r = byte.Parse(val[1]);
                byte g = byte.Parse(val[2]);
                byte b = byte.Parse(val[3]);

              
                return new SolidColorBrush(Color.FromArgb(a, r, g, b));



            }
            catch (FormatException)
            {
                // A non-numeric part is reported again with the whole input text in the message,
                // so the failing value is visible.
                throw new FormatException(String.Format("{0} was not in a correct format", str));
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
