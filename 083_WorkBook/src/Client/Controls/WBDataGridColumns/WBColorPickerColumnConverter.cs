/*
 * Converts between colors stored as "#AARRGGBB" strings and Color values for binding. When the
 * target type is string, the value passes through unchanged.
 */
using System;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Media;
using WorkBook.Client.Helper;

namespace WorkBook.Client.Controls.WBDataGridColumns
{
    public class WBColorPickerColumnConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            string s = value as string;
            if (targetType == typeof(string))
            {
                return s;
            }
            // Reads two hex digits each for alpha, red, green and blue after the '#'. For example,
            // "#FF336699" gives A=255, R=51, G=102, B=153. A null value gives Black.
            if (s != null)
            {
                return Color.FromArgb(System.Convert.ToByte(s.Substring(1, 2), 16)
                    , System.Convert.ToByte(s.Substring(3, 2), 16)
                    , System.Convert.ToByte(s.Substring(5, 2), 16)
                    , System.Convert.ToByte(s.Substring(7, 2), 16));
            }
            else
            {
                return System.Windows.Media.Colors.Black;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            Color? c = value as Color?;
            if (c.HasValue)
            {
                // Writes each channel as two uppercase hex digits, so Color(255,51,102,153)
                // becomes "#FF336699". Anything that is not a Color becomes opaque black.
                return "#" + c.Value.A.ToString("X2") + c.Value.R.ToString("X2") + c.Value.G.ToString("X2") + c.Value.B.ToString("X2");
            }
            else
            {
                return "#FF000000";
            }
        }
    }
}
