/*
 * Turns a job status number into a boolean for read-only or enabled bindings, chosen by the
 * parameter. Status 3 sets the flag. "TextBox" returns the flag as is, "ComboBox" returns its
 * opposite, and "JobStatus" ignores it and returns true only for status 4 or 5. int.Parse throws
 * on non-integer text.
 */
using System;
using System.Windows.Data;
using System.Globalization;
using WorkBook.Server.Services.JobBook;

namespace WorkBook.Client.Converter
{
    public class IsReadOnlyConverter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            bool showItem = false;
            string conform = null;
            if (value != null)
            {
                int jobStatusOrReadOnly = int.Parse(value.ToString());
                
                if (parameter != null)
                {
                    conform = parameter.ToString();
                }

                if (jobStatusOrReadOnly == 3)
                {
                    showItem = true;
                }

                if (conform == "TextBox")
                {
                    return showItem;
                }

                if (conform == "ComboBox")
                {
                    return !showItem;
                }

                if (conform == "JobStatus")
                {
                    return (jobStatusOrReadOnly == 4 || jobStatusOrReadOnly == 5);
                }
            }
            // A null value, or a missing or unknown parameter, returns the status-3 flag, which
            // stays false for null.
            return showItem;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return false;
        }

        #endregion
    }
}
