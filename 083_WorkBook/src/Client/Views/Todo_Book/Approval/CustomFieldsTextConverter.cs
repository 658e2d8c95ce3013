/*
 * Value converter that shows one custom field of a scheduler appointment as text. The converter
 * parameter names the field, and the appointment comes from the CustomViewInfo of the bound
 * VisualAppointmentViewInfo.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using DevExpress.Xpf.Scheduler.Drawing;

namespace WorkBook.Client.Views.Todo_Book.Approval
{
  public class CustomFieldsTextConverter : IValueConverter
  {
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
      VisualAppointmentViewInfo result = value as VisualAppointmentViewInfo;

      DevExpress.XtraScheduler.Appointment resultApp = result.CustomViewInfo as DevExpress.XtraScheduler.Appointment;

      // "N/A" stays the result when the field's runtime type is not decimal, string or DateTime,
      // and when anything in the try throws, such as a field whose value is null and so has no
      // GetType.
      string resultText = "N/A";
      try
      {
        Type t = resultApp.CustomFields[parameter.ToString()].GetType();

        if (t == typeof (decimal))
        {
          // "N" formats in the current culture with group separators and two decimals, so 1234.5
          // shows as "1,234.50" under en-US.
          resultText = ((decimal?) resultApp.CustomFields[parameter.ToString()]).GetValueOrDefault().ToString("N");
        }
        if (t == typeof (string))
        {
          resultText = resultApp.CustomFields[parameter.ToString()].ToString();
        }
        if (t == typeof (DateTime) || t == typeof (DateTime?))
        {
          DateTime tempdate = (DateTime) resultApp.CustomFields[parameter.ToString()];
          // A time of exactly midnight is treated as date only and shown in the short date
          // pattern; any other time uses the general "g" date and time pattern.
          if (tempdate.TimeOfDay == new TimeSpan(0, 0, 0))
          {
            resultText = tempdate.Date.ToString("d");
          }
          else
          {
            resultText = tempdate.ToString("g");
          }
        }
      }
      catch (ObjectDisposedException){}
      catch (Exception)
      {
      }
      return resultText;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
      throw new NotImplementedException();
    }
  }
}
