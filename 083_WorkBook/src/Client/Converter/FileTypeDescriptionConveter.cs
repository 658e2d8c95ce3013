/*
 * Maps a file extension to the description of the matching file type in the list passed as the
 * converter parameter, or to "Unknown file type" when the value or list is null or nothing
 * matches.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Data;
using System.Globalization;
using WorkBook.Server.Services.Documents;

namespace WorkBook.Client.Converter {
    public class FileTypeDescriptionConveter : IValueConverter {

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {

            string val = "Unknown file type";

            var fileTypes = parameter as IEnumerable<FileType>;

            if (value != null && fileTypes != null) {

                foreach (var fileType in fileTypes) {

                    // All dots are stripped before a case-insensitive compare, so ".PDF" matches
                    // an Extension of "pdf"; the first match wins and types with an empty
                    // Extension are skipped.
                    if (!string.IsNullOrEmpty(fileType.Extension) && fileType.Extension.Equals(value.ToString().Replace(".", string.Empty), StringComparison.OrdinalIgnoreCase)) {
                        val = fileType.Description;
                        break;
                    }
                }
            }

            return val;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {
            throw new NotImplementedException();
        }
    }
}
