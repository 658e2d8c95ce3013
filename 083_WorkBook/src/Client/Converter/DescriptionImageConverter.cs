/*
 * Maps a day key and a week row to the status image shown for that day's description. A binding
 * passes the day key (for example "D3") as the value and the TimeRegWeekEdit row as the converter
 * parameter. Convert asks IsRequiredDescription whether that day needs a description and what text
 * is stored, then picks one of three images or null. ConvertBack always returns null, so the
 * conversion only runs from source to target.
 */
namespace WorkBook.Client.Converter
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Data;
    using System.Windows.Media.Imaging;
    using WorkBook.Server.Services.TimeAndExpense;

    public class DescriptionImageConverter : IValueConverter
    {
        #region IValueConverter Members

        /// <summary>
        /// Example: DescrReq is 1, D3 is null and Descr3 is null, so required is true with no text
        /// and the red image is returned. With Descr3 set to "Meeting", the yellow image is
        /// returned instead.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            string descriptionValue = null;
            // Relative URI into the shared resources assembly's Resources folder; each image file
            // name is appended to it.
            string resourcePathOne = @"/Workbook.SharedResources;component/Resources/";
            string relativeUriString = string.Empty;
            BitmapImage bitmapImage = new BitmapImage();

            // A missing value or parameter skips image selection and falls through to null.
            if (value != null && parameter != null)
            {
                // The as-cast turns any parameter that is not a TimeRegWeekEdit into null, giving
                // a null result rather than an exception.
                TimeRegWeekEdit currentTimeRegWeekEdit = parameter as TimeRegWeekEdit;
                if (currentTimeRegWeekEdit != null)
                {
                    // The key must be exactly "D1" to "D7", case-sensitive; any other text leaves
                    // required false and descriptionValue null, so the result is null.
                    string dViewValue = value.ToString();
                    bool required = IsRequiredDescription(currentTimeRegWeekEdit as TimeRegWeekEdit, dViewValue, out descriptionValue);

                    // Required with some text stored, even an empty string, picks the yellow
                    // image.
                    if (required && descriptionValue != null)
                    {
                        relativeUriString = resourcePathOne + "Houryellow.png";
                        if (!string.IsNullOrEmpty(relativeUriString))
                        {
                            bitmapImage = new BitmapImage(new Uri(relativeUriString, UriKind.Relative));
                        }

                        return bitmapImage;
                    }
                    else if (required && descriptionValue == null)
                    {
                        // Required with no text stored (null) picks the red image.
                        relativeUriString = resourcePathOne + "HourRed.png";
                        if (!string.IsNullOrEmpty(relativeUriString))
                        {
                            bitmapImage = new BitmapImage(new Uri(relativeUriString, UriKind.Relative));
                        }

                        return bitmapImage;
                    }
                    else if (!required && descriptionValue != null && descriptionValue != string.Empty)
                    {
                        // Not required but with non-empty text picks the green image. Not required
                        // with null or empty text matches no branch and ends at the final return
                        // null.
                        relativeUriString = resourcePathOne + "HourGreen.png";
                        if (!string.IsNullOrEmpty(relativeUriString))
                        {
                            bitmapImage = new BitmapImage(new Uri(relativeUriString, UriKind.Relative));
                        }

                        return bitmapImage;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Writing back is not supported; returning null hands no value to the source.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return null;
        }

        /// <summary>
        /// Are required Description item.
        /// </summary>
        /// <param name="currentTimeRegWeekEdit">pass currentTimeRegWeekEdit.</param>
        /// <param name="dX">pass dViewValue.</param>
        /// <param name="description">get the description.</param>
        /// <returns>return required.</returns>
        private static bool IsRequiredDescription(TimeRegWeekEdit currentTimeRegWeekEdit, string dX, out string description)
        {
            // These defaults mean "not required, no text" for any key outside D1 to D7.
            bool required = false;
            description = null;
            // A null DescrReq counts as 0, so the row requires nothing and only the text lookup
            // further down runs.
            if (currentTimeRegWeekEdit.DescrReq.GetValueOrDefault(0) != 0)
            {
                // For the matching day, a description is required only when that day's D value is
                // null.
                if (dX == "D1")
                {
                    if (currentTimeRegWeekEdit.D1 != null)
                    {
                    }
                    else
                    {
                        required = true;
                    }
                }

                if (dX == "D2")
                {
                    if (currentTimeRegWeekEdit.D2 != null)
                    {
                    }
                    else
                    {
                        required = true;
                    }
                }

                if (dX == "D3")
                {
                    if (currentTimeRegWeekEdit.D3 != null)
                    {
                    }
                    else
                    {
                        required = true;
                    }
                }

                if (dX == "D4")
                {
                    if (currentTimeRegWeekEdit.D4 != null)
                    {
                    }
                    else
                    {
                        required = true;
                    }
                }

                if (dX == "D5")
                {
                    if (currentTimeRegWeekEdit.D5 != null)
                    {
                    }
                    else
                    {
                        required = true;
                    }
                }

                if (dX == "D6")
                {
                    if (currentTimeRegWeekEdit.D6 != null)
                    {
                    }
                    else
                    {
                        required = true;
                    }
                }

                if (dX == "D7")
                {
                    if (currentTimeRegWeekEdit.D7 != null)
                    {
                    }
                    else
                    {
                        required = true;
                    }
                }
            }

            // The text is read regardless of DescrReq, so rows that never require a description
            // can still get the green image.
            if (dX == "D1")
            {
                description = currentTimeRegWeekEdit.Descr1;
            }

            if (dX == "D2")
            {
                description = currentTimeRegWeekEdit.Descr2;
            }

            if (dX == "D3")
            {
                description = currentTimeRegWeekEdit.Descr3;
            }

            if (dX == "D4")
            {
                description = currentTimeRegWeekEdit.Descr4;
            }

            if (dX == "D5")
            {
                description = currentTimeRegWeekEdit.Descr5;
            }

            if (dX == "D6")
            {
                description = currentTimeRegWeekEdit.Descr6;
            }

            if (dX == "D7")
            {
                description = currentTimeRegWeekEdit.Descr7;
            }

            return required;
        }

        #endregion
    }
}
