/*
 * Colours schedule grid cells: given a four-week resource row and a column key, it reads the row's
 * matching M and P properties by reflection and returns a colour string. The key selects one week
 * column, or "Total" uses the row's PWeek value instead, and any value that is not such a row
 * falls back to fixed yellow.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using WorkBook.Server.Services.SchedulingBook;
using System.Windows.Media;
using System.Windows;
using System.Reflection;

namespace WorkBook.Client.Views.Scheduling
{
    public class CellConverter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string _rgbValue = null;
            if (value != null)
            {
                if (value is ScheduleWeekListResources_New4WeekResult)
                {
                    ScheduleWeekListResources_New4WeekResult _resultItem = value as ScheduleWeekListResources_New4WeekResult;

                    //生成颜色字符
                    string _redColor = "65;190;32";
                    string _graylColor = "255;0;0";

                    // The parameter must be set; any key other than "Total" is appended to "M" and
                    // "P", so key 3 reads M3 and P3.
                    if (parameter.ToString() != "Total")
                    {
                        PropertyInfo _scoreInfo = _resultItem.GetType().GetProperty("M" + parameter.ToString());
                        object _score = _scoreInfo.GetValue(_resultItem, null);

                        PropertyInfo _p = _resultItem.GetType().GetProperty("P" + parameter.ToString());
                        double _p2 = double.Parse(_p.GetValue(_resultItem, null).ToString());

                        // A non-empty M value is used as the colour text itself; otherwise P
                        // decides, so P3 = 0.8 gives the first triple and P3 = 1.5 the second.
                        _rgbValue = string.IsNullOrEmpty((_score ?? string.Empty).ToString()) ? ((_p2 <= 1) ? _redColor : _graylColor) : _score.ToString();
                    }
                    else
                    {
                        // For the total, a null PWeek or one of 1 or more gives the second triple.
                        _rgbValue = (_resultItem.PWeek < 1 && _resultItem.PWeek != null) ? _redColor : _graylColor;
                    }

                }
            }
            if (_rgbValue == null)
            {
                Color _default = new SolidColorBrush(Colors.Yellow).Color;
                return _default.ToString();
            }
            
            //生成颜色字符
            string[] _RGBArray = _rgbValue.Split(';');
            // Every colour string reaching here must be three semicolon-separated integers; they
            // become the red, green and blue bytes of an opaque colour, returned as its text form.
            int _strRValue = int.Parse(_RGBArray[0]);
            int _strBValue = int.Parse(_RGBArray[1]);
            int _strGValue = int.Parse(_RGBArray[2]);
            SolidColorBrush _brush = new SolidColorBrush(Color.FromArgb(255,(byte)_strRValue, (byte)_strBValue, (byte)_strGValue));
            return _brush.Color.ToString();

        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        #endregion
    }
}
