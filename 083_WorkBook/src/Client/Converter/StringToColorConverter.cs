/*
 * Parses a colour held as text into a Color, a SolidColorBrush or the colour's string form, chosen
 * by the binding's target type. The text is either hex "#RRGGBB" or "#AARRGGBB", or twelve decimal
 * digits holding A, R, G and B in three-digit groups. ConvertBack writes a Color in the
 * twelve-digit decimal form, so the decimal format round-trips.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Media;

namespace WorkBook.Client.Converter
{
    public class StringToColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                var colorStr = value.ToString();
                // Decimal strings shorter than twelve characters are left-padded with zeros; e.g.
                // "255000000" becomes "000255000000", giving A 0, R 255, G 0, B 0.
                while (!colorStr.StartsWith("#") && colorStr.Length < 12)
                {
                    colorStr = "0" + colorStr;
                }

                Byte a;
                Byte r;
                Byte g;
                Byte b;
                if (colorStr.StartsWith("#"))
                {
                    var offset = 1;
                    // Nine characters means "#AARRGGBB", and any other length is read as "#RRGGBB"
                    // with alpha 255. The offset skips the '#' and any alpha pair; e.g.
                    // "#80FF0000" gives A 128, R 255, G 0, B 0.
                    if (colorStr.Length == 9)
                    {
                        a = Byte.Parse(colorStr.Substring(1, 2), System.Globalization.NumberStyles.HexNumber);
                        offset = 3;
                    }
                    else
                    {
                        a = 255;
                    }
                    r = Byte.Parse(colorStr.Substring(offset, 2), System.Globalization.NumberStyles.HexNumber);
                    g = Byte.Parse(colorStr.Substring(offset + 2, 2), System.Globalization.NumberStyles.HexNumber);
                    b = Byte.Parse(colorStr.Substring(offset + 4, 2), System.Globalization.NumberStyles.HexNumber);
                }
                else
                {
                    // Each three-digit group must be 0 to 255 and characters past the twelfth are
                    // ignored; Byte.Parse throws for a group such as 300 or for non-digits.
                    a = Byte.Parse(colorStr.Substring(0, 3));
                    r = Byte.Parse(colorStr.Substring(3, 3));
                    g = Byte.Parse(colorStr.Substring(6, 3));
                    b = Byte.Parse(colorStr.Substring(9, 3));
                }
                var col = Color.FromArgb(a, r, g, b);
                // The type checks are exact, so a target of Object or of SolidColorBrush matches
                // none of them and falls through to Colors.Black.
                if (targetType == typeof(Color))
                {
                    return col;
                }
                if (targetType == typeof(Brush))
                {
                    return new SolidColorBrush(col);
                }
                if (targetType == typeof(string))
                {
                    return col.ToString();
                }
            }
            // A null value or an unhandled target type both yield Colors.Black as a Color.
            return Colors.Black;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null && value is Color)
            {
                var c = (Color)value;
                // E.g. opaque red (A 255, R 255, G 0, B 0) becomes "255255000000", which Convert
                // reads back to the same colour.
                return String.Format("{0:000}{1:000}{2:000}{3:000}", c.A, c.R, c.G, c.B);
            }
            return null;
        }
    }
}
