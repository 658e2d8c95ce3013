/*
 * Maps a country code to its 16-pixel flag bitmap by looking up the code in a List<Country> passed
 * as the converter parameter. The code is compared case-insensitively, and the first matching
 * entry gives the image file name under the shared Flag resource folder.
 */
using System;
using System.Collections.Generic;
using System.Windows.Data;
using System.Windows.Media.Imaging;
using WorkBook.Server.Services;

namespace WorkBook.Client.Converter
{
    public class FlagConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            string imagePath = "/Workbook.SharedResources;component/Resources/Flag/";
            string path = string.Empty;
            // With a valid list but no match, this empty bitmap is still returned. Null comes back
            // only when the value is null or the parameter is not a List<Country>.
            BitmapImage imgSource = new BitmapImage();         
            
            if (value != null)
            {
                // Both this code and each CountryCd are lower-cased with the current culture, so
                // "DK" matches "dk".
                string country = value.ToString().ToLower();
                // The is-check needs exactly List<Country>. Other collections of Country, such as
                // an ObservableCollection, fall through to null.
                if (parameter != null && parameter is List<Country>)
                {
                    IList<Country> lstCountry = parameter as List<Country>;
                    foreach (WorkBook.Server.Services.Country item in lstCountry)
                    {
                        if (item.CountryCd.ToLower() == country)
                        {
                            path = imagePath + item.FlagImage16px;
                            break;
                        }
                    }

                    if (!string.IsNullOrEmpty(path))
                    {
                        // The path is the folder prefix plus the entry's file name. For example,
                        // "dk.png" gives
                        // "/Workbook.SharedResources;component/Resources/Flag/dk.png".
                        imgSource = new BitmapImage(new Uri(path, UriKind.Relative));
                    }

                    return imgSource;
                }
            }
            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            //no hay inversa
            throw new NotSupportedException();
        }

    }
}
