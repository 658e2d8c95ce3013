/*
 * Chooses an adjustment icon by the sign of a numeric value and loads it as a BitmapImage from the
 * WorkBook.SharedResources assembly; the conversion is one-way.
 */
using System;
using System.Windows.Media.Imaging;
using System.Windows;

namespace WorkBook.Client.Converter
{
    public class IconCalculationConverter : System.Windows.Data.IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value != null)
            {
                BitmapImage img = new BitmapImage();
                // System.Convert.ToDecimal accepts numbers and numeric text, e.g. -2 selects
                // DownAdjustment.png, 0 selects NeutralAdjustment.png and 5 selects
                // UpAdjustment.png.
                decimal number = System.Convert.ToDecimal(value);
                string fileName = "blank.png";

                if (number < 0)
                {
                    fileName = "DownAdjustment.png";
                }
                else if (number > 0)
                {
                    fileName = "UpAdjustment.png";
                }
                else
                {
                    fileName = "NeutralAdjustment.png";
                }

                string icon = "WorkBook.SharedResources;component/Resources/" + fileName;
                // The image is read from the resource stream for this component path, so each
                // chosen file name must exist in that assembly's Resources folder.
                img.SetSource(Application.GetResourceStream(new Uri(icon, UriKind.RelativeOrAbsolute)).Stream);


                return img;
            }
            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        #endregion
    }
}
