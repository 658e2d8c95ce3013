/*
 * Maps a status number, given as any value whose trimmed text parses as an int, to a cell
 * background brush for one-way bindings. For example, " 5 " parses to 5 and gives the red brush.
 * Null, non-numeric text, 0 and anything outside 1 to 6 give a transparent brush. A new brush is
 * created on every call.
 */
using System;
using System.Windows.Data;
using System.Windows.Media;

namespace WorkBook.Client.Views.FinanceAdministration.AdministrativeFollowUp.TimeEntryStatistics
{

    public class TimeEntryStatisticsColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            int val;
            // ToString().Trim() lets both numbers and numeric strings with surrounding spaces
            // through.
            if (value == null || !Int32.TryParse(value.ToString().Trim(), out val))
            {
                return new SolidColorBrush(Colors.Transparent);
            }
            Brush col;
            switch (val)
            {
                //0 Ingen oplysning, Transparent
                //1 Weekend,  White     #FFFFFFFF
                //2 Normal,   LightBlue #FFB8CCE4
                //3 Ferie,    lightGreen#FFCCFF99
                //4 Helligdag,Green     #FF99FF66
                //5 Mangler,  Red       #FFFF1515
                //6 Pågår,    Yellow    #FFFFFF00
                case 1:
                    col = new SolidColorBrush(Color.FromArgb(255, 255, 255, 255));
                    break;
                case 2:
                    col = new SolidColorBrush(Color.FromArgb(255, 184, 204, 228));
                    break;
                case 3:
                    col = new SolidColorBrush(Color.FromArgb(255, 204, 255, 153));
                    break;
                case 4:
                    col = new SolidColorBrush(Color.FromArgb(255, 153, 255, 102));
                    break;
                case 5:
                    col = new SolidColorBrush(Color.FromArgb(255, 255, 21, 21));
                    break;
                case 6:
                    col = new SolidColorBrush(Color.FromArgb(255, 255, 255, 0));
                    break;
                default:
                    col = new SolidColorBrush(Colors.Transparent);
                    break;
            }
            return col;
        }

        /// <summary>
        /// Throws on any call, so bindings that use this converter must not write values back.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
