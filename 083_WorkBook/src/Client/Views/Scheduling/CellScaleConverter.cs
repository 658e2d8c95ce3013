/*
 * Turns the same four-week resource row and column key into a scale factor for a cell. A week
 * column with a filled M value scales to 1, otherwise to its P value capped at 1, while "Total"
 * caps PWeek the same way. Anything that is not such a row gives 0.
 */
using System;
using System.Globalization;
using System.Text;
using System.Windows.Data;
using WorkBook.Server.Services.SchedulingBook;
using System.Reflection;
namespace WorkBook.Client.Views.Scheduling
{
    public class CellScaleConverter : IValueConverter
    {
        #region IValueConverter Members
         
        object IValueConverter.Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                if (value is ScheduleWeekListResources_New4WeekResult)
                {
                    ScheduleWeekListResources_New4WeekResult _resultItem = value as ScheduleWeekListResources_New4WeekResult;
                    if (parameter.ToString() !="Total")
                    {
                        PropertyInfo _scoreInfo = _resultItem.GetType().GetProperty("M" + parameter.ToString());
                        object _score = _scoreInfo.GetValue(_resultItem, null);

                        PropertyInfo _p = _resultItem.GetType().GetProperty("P" + parameter.ToString());
                        double _p2 = double.Parse(_p.GetValue(_resultItem, null).ToString());
                        // For example P3 = 0.4 with M3 empty gives 0.4, and P3 = 2.5 gives 1.
                        return string.IsNullOrEmpty((_score ?? string.Empty).ToString()) ? ((_p2 > 1) ? 1 : _p2) : 1;
                    }
                    else
                    {
                        // A null PWeek fails the test and is returned unchanged.
                        return (_resultItem.PWeek > 1 && _resultItem.PWeek != null) ? 1 : _resultItem.PWeek;
                    }
                    
                }

            }
            return 0;
        }

        object IValueConverter.ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        #endregion
    }
}
