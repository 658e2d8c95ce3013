using System;
using System.Windows.Data;
using System.Windows.Media;
using WorkBook.Server.Services.JobBook.JobScheduling;

namespace WorkBook.Client.Views.JobSheduling
{
    /// <summary>
    /// Color Convert
    /// </summary>
    public class ColorConverter : IValueConverter
    {
        /// <summary>
        /// Convert object value to it's colored
        /// </summary>
        /// <param name="value">value</param>
        /// <param name="targetType">irrelevant</param>
        /// <param name="parameter">Parameter: Type of coloring, m string value: 'light', 'normal' or 'other' </param>
        /// <param name="culture">culture info</param>
        /// <returns>colored object</returns>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            Server.Services.JobBook.JobScheduling.Task task = value as Server.Services.JobBook.JobScheduling.Task;

            // Without progress data nothing can be coloured, so transparent is returned before the
            // parameter is read.
            if (task == null || task.TaskResourceInfos == null || task.TaskResourceInfos.TaskProgressPercen == null)
            {
                return Colors.Transparent.ToString();
            }


            decimal? TaskProgressPercen = task.TaskResourceInfos.TaskProgressPercen;

            SolidColorBrush returnGrid = new SolidColorBrush(Colors.Transparent);
            Decimal dcnumber = new Decimal(0); ;
            // If parsing fails, dcnumber stays 0 and the task is treated as on time.
            Decimal.TryParse(TaskProgressPercen.ToString(), out dcnumber);

            // The parameter must be set; ToString on a null parameter throws. Any value other than
            // "light" or "normal" ends in transparent.
            switch (parameter.ToString())
            {
                case "light":
                    // Status 3 is checked before progress, so a finished task is grey even when it
                    // overran.
                    if (task.TStatus == 3)//Finish
                    {
                        return Colors.LightGray.ToString();
                    }

                    // Progress is a fraction, not a percentage: 1 means complete, so 1.2 is 20
                    // percent over and shows red, while exactly 1 stays green.
                    if (dcnumber > (Decimal)1)
                    {
                        return "#FFFF7C7C";
                    }
                    else
                    {
                        return "#FF47E747";
                    }
                case "normal":
                    if (task.TStatus == 3)//Finish
                    {
                        return Colors.Gray.ToString();
                    }

                    if (dcnumber > (Decimal)1)
                    {
                        return "#FFCE0000";
                    }
                    else
                    {
                        return "#FF007C00";
                    }
                default:
                    break;
            }

            // Every branch returns a colour string rather than a brush, so the binding target must
            // accept a colour string.
            return returnGrid.Color.ToString();
        }

        /// <summary>
        /// Convert back translate one object to another -
        /// This member is irrelevant in this converter
        /// and'll throws NotImplementedException exception
        /// </summary>
        /// <param name="value">Value</param>
        /// <param name="targetType">irrelevant</param>
        /// <param name="parameter">irrelevant</param>
        /// <param name="culture">culture info</param>
        /// <returns>Object</returns>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }

    }
}
