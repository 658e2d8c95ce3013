/*
 * Turns scheduler appointment data into display text for bindings, and maps the scheduler's active
 * view to and from a boolean for one view choice. CustomFieldsTextConverter picks its text by the
 * binding parameter. ScheduleActiveViewConverter compares the view against an integer carried in
 * the parameter, so each toggle can stand for one view.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Data;
using DevExpress.XtraScheduler;
using DevExpress.Xpf.Scheduler.Drawing;

namespace WorkBook.Client.Views.JobSheduling
{
    public class CustomFieldsTextConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            VisualAppointmentViewInfo ai = value as VisualAppointmentViewInfo;
            // Both ai and appointment may end up null; the try below relies on the resulting
            // exception to fall back to "N/A".
            Appointment appointment = ai != null ? ai.CustomViewInfo as Appointment : null;

            try
            {
                if (parameter.ToString() == "TaskName")
                {                   
                    return appointment.CustomFields["TNo"].ToString() + " - " + appointment.Subject;
                }
                else if (parameter.ToString() == "Periode")
                {
                   return ai.AppointmentStart + " - " + ai.AppointmentEnd;
                }
                else
                {
                    // Any other parameter is a custom field key; only string values are returned,
                    // so a numeric field still gives "N/A".
                    Type t = appointment.CustomFields[parameter.ToString()].GetType();
                    if (t == typeof(String))
                    {
                        return appointment.CustomFields[parameter.ToString()].ToString();
                    }
                }

            }
            catch (ObjectDisposedException)
            {

            }
            catch
            {
            }

            // Reached for a non-string field value or after any exception above, such as from a
            // null parameter or appointment.
            return "N/A";

        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }

    public class ScheduleActiveViewConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The parameter must be an integer string; for example "2" gives true only for a view
            // whose enum value is 2.
            int viewType = int.Parse(parameter.ToString());
            int pViewType = (int)((SchedulerViewType)value);

            return pViewType == viewType;  
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            int viewType = int.Parse(parameter.ToString());
            bool pValue = (bool)value;

            if (pValue) return (SchedulerViewType)viewType;

            // Unchecking a toggle yields null rather than another view.
            return null;  
        }
    }

}
