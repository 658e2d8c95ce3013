namespace WorkBook.UI.TranslationLayer.Converter
{
    using System;
    using System.Globalization;
    using System.Windows.Data;
    using System.Windows.Media;

    /// <summary>
    /// Gives the fill of a translation box from the translation's status: green for OK, orange for
    /// a text to look at again (source changed, do check), blue for a machine translation (system,
    /// auto) and grey for anything else.
    /// </summary>
    public class BackGroundConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            Color color = Colors.Gray;

            if (value != null && parameter != null && parameter.ToString() == "TranslationStatus")
            {
                switch (int.Parse(value.ToString(), CultureInfo.InvariantCulture))
                {
                    case 1:
                        color = Colors.Green;
                        break;
                    case 2:
                    case 3:
                        color = Colors.Orange;
                        break;
                    case 4:
                    case 5:
                        color = Colors.SteelBlue;
                        break;
                }
            }

            return new SolidColorBrush(color);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
