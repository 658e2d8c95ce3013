/*
 * Chooses the background brush for one day cell of the resource booking overview from a CapUsedEx.
 * If the Cap for that day has a colour and is not a work day, the day type's colour wins.
 * Otherwise a fixed highlight marks days inside the task's span. Everything else gets a
 * transparent brush, including values that are not CapUsedEx.
 */
using System;
using System.Linq;
using System.Windows.Media;
using System.Windows.Data;
using WorkBook.Client.Common.Utilities;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Client.Controls
{
    public class ResourceBookingOverviewBackgroundConverter : IValueConverter
    {

        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value is CapUsedEx)
            {
                CapUsedEx item = (CapUsedEx)value;

                if (item.CapUsed != null && item.Caps.Any())
                {
                    
                    // Caps are matched against the day part of CapUsed.DayDate only. A Cap whose
                    // DayDate keeps a time of day never matches, so the cell falls to the span
                    // check.
                    var cap = item.Caps.FirstOrDefault(x => x.DayDate == item.CapUsed.DayDate.Date);
                        
                    if (cap != null && cap.DayTypeColor != null && cap.DayTypeId != (int)WorkBookEnums.ResourceCapDayType.WorkDay)
                    {
                        return GUI.RGB9ToColor(cap.DayTypeColor.RGB9);
                    }
                    else if (item.Task.StartDate.Date <= item.CapUsed.DayDate.Date && item.Task.EndDate.Date >= item.CapUsed.DayDate.Date)
                    {
                        
                        return new SolidColorBrush(Color.FromArgb(0xff, 0xfa, 0xfd, 0xd7));
                    }
                }
                
            }
            return new SolidColorBrush(Colors.Transparent);
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        #endregion
    }
}
