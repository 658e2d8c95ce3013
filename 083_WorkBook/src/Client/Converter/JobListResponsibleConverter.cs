/*
 * Maps an employee ID to the employee's name by scanning an IList<EmpListBasic> given as the
 * binding parameter; conversion back is not supported.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Data;
using WorkBook.Client.Converter.TemplateConverter;
using WorkBook.Server.Services.JobBook.JobList;

namespace WorkBook.Client.Converter
{
    public class JobListResponsibleConverter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            IList<EmpListBasic> dataSource = parameter as IList<EmpListBasic>;

            // The value must be a boxed int, because a null or any other type fails this cast. The
            // parameter must be a non-null IList<EmpListBasic>, or the loop throws.
            int id = (int)value;

            foreach (EmpListBasic responsibl in dataSource)
            {
                if (responsibl.EmpId == id)
                {
                    // The first match wins, and an ID absent from the list yields null.
                    return responsibl.EmpName;
                }
            }

            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        #endregion
    }
}
