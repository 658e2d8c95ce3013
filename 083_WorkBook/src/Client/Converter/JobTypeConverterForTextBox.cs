/*
 * Shows a job type's name for a job type ID by searching a List<SysJobtype> passed as the
 * converter parameter. Convert returns null when the value is null, when the parameter is not such
 * a list, or when no ID matches. int.Parse throws on non-integer text.
 */
using System;
using System.Collections.Generic;
using System.Windows.Data;
using WorkBook.Server.Services.JobBook;

namespace WorkBook.Client.Converter
{
    public class JobTypeConverterForTextBox : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value != null)
            {
                int jobType = int.Parse(value.ToString());
                if (parameter != null && parameter is List<SysJobtype>)
                {
                    var jobTypes = parameter as List<SysJobtype>;
                    for (int i = 0; i < jobTypes.Count; i++)
                    {
                        // If IDs repeat, the first entry with a matching JobTypeID wins.
                        if (jobTypes[i].JobTypeID == jobType)
                        {
                            return jobTypes[i].JobtypeNavn;
                        }
                    }
                }
            }
            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value != null)
            {
                // ConvertBack expects a SysJobtype object, not the name text that Convert
                // produces, and returns its ID.
                return ((SysJobtype)value).JobTypeID;
            }
            return null;
        }

        #endregion
    }
}
