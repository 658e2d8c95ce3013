/*
 * Picks an icon for a file extension from a list of file types supplied as the converter
 * parameter, and loads it as a bitmap from the shared resources assembly. With no match, a null
 * value or no list, a default icon is used.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media.Imaging;
using WorkBook.Server.Services.Documents;

namespace WorkBook.Client.Converter
{
    public class FileTypeToIconConveter : IValueConverter
    {
        /// <summary>
        /// 格式于界面的文件ICon
        /// </summary>
        /// <param name="value">文件扩展名</param>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            BitmapImage bitmapImage = new BitmapImage();

            string iconPath = "unknownfiletype.png";  //default icon

            // A parameter that is not an IEnumerable<FileType> becomes null, which leaves the
            // default icon in place.
            IEnumerable<FileType> fileTypes = parameter as IEnumerable<FileType>;

            if (value!=null && fileTypes!=null)
            {
                foreach (var fileType in fileTypes)
                {
                    // Dots are stripped from the value before a case-insensitive compare, so
                    // ".PDF" becomes "PDF" and matches an entry of "pdf". The first matching entry
                    // wins.
                    if (!string.IsNullOrEmpty(fileType.Extension) &&
                        fileType.Extension.Equals(value.ToString().Replace(".",string.Empty), StringComparison.OrdinalIgnoreCase))
                    {
                        iconPath = fileType.IconFile;
                        break;
                    }
                }
            }

            try
            {
                var iconUri = "WorkBook.SharedResources;component/Resources/" + iconPath;

                Uri uri = new Uri(iconUri, UriKind.RelativeOrAbsolute);
                var iconResource = Application.GetResourceStream(uri).Stream;
                bitmapImage.SetSource(iconResource);
                return bitmapImage;
            }
            catch
            {
                // Any failure to find or decode the resource yields null, so the bound image shows
                // nothing instead of throwing.
                return null;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
