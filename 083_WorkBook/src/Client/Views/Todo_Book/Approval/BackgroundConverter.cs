/*
 * Value converter that turns a bound color string into a SolidColorBrush for a background; only
 * the forward direction is implemented.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Media;


namespace WorkBook.Client.Views.Todo_Book.Approval
{
  public class BackgroundConverter:IValueConverter
  {
    // converting color value(string) into correspond SolidColorBrush
    public object Convert(object value, Type targetType, object parameter,
                            CultureInfo culture)
    {
      string colorValue = (string)value;
      if (!string.IsNullOrEmpty(colorValue))
      {
        // Removes the first and last character and splits the rest on ';'. For example,
        // "(255;10;20;30)" becomes "255;10;20;30", which gives four byte values in that order.
        colorValue = colorValue.Substring(1, colorValue.Length - 2);

        string[] values = colorValue.ToString().Split(';');
        // byte.Parse throws on any part outside 0 to 255, and fewer than four parts throws on
        // indexing, so the string has to keep this shape.
        byte A = byte.Parse(values[0]);
        byte R = byte.Parse(values[1]);
        byte B = byte.Parse(values[2]);
        byte G = byte.Parse(values[3]);

        return new SolidColorBrush(Color.FromArgb(byte.Parse(A.ToString()),
          byte.Parse(R.ToString()), byte.Parse(B.ToString()), byte.Parse(G.ToString())));
      }
      else
      {
        // A null or empty value gives opaque white.
        return new SolidColorBrush(Color.FromArgb(255, 255, 255, 255));
      }
    }

    public object ConvertBack(object value, Type targetType, object parameter,
                              CultureInfo culture)
    {
      throw new NotImplementedException();
    }
  }
}
