/*
 * Dialog for adding a holiday calendar: it holds a calendar id and name as bindable properties,
 * plus a CopyExisting flag whose setter shows or collapses the existing-calendar picker. Typing in
 * the name box copies the text into CalendarName, and Enter acts like OK, which raises OkClicked
 * before setting a true dialog result.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using Infrastructure.View;

namespace WorkBook.Client.Views.Setup.Miscellaneous.HolidayAbsence
{
  public partial class HolidayCalendarAddDlg : WorkBook.Client.Controls.CustomChildWindow.WBChildWindow
  {
    private int holidayCalendarId;

    public int HolidayCalendarId
    {
      get { return holidayCalendarId; }
      set { holidayCalendarId = value; NotifyPropertyChanged("HolidayCalendarId"); }
    }
    private string calendarName;

    public string CalendarName
    {
      get { return calendarName; }
      set { calendarName = value; NotifyPropertyChanged("CalendarName"); }
    }
    private bool copyExisting;

    public bool CopyExisting
    {
      get { return copyExisting; }
      set { copyExisting = value;
        ShowACB(copyExisting);
      }
    }

    public event EventHandler OkClicked;
    public HolidayCalendarAddDlg()
    {
      InitializeComponent();
      // Starts with copying enabled, and going through the setter makes ShowACB leave the picker
      // visible when the dialog opens.
      CopyExisting = true;
    }

    private void ShowACB(bool show)
    {
      if (show)
        acbHolidayCalendarList.Visibility = Visibility.Visible;
      else
        acbHolidayCalendarList.Visibility = Visibility.Collapsed;

    }

    private void CancelButton_Click(object sender, RoutedEventArgs e)
    {
      this.DialogResult = false;
    }
    private void OkButton_Click(object sender, RoutedEventArgs e)
    {
      // Listeners run before DialogResult is set, while the dialog's values are still current.
      if (OkClicked != null)
        OkClicked(this, e);
      this.DialogResult = true;
    }
    private void tbCalendarName_KeyUp(object sender, KeyEventArgs e)
    {
      // The name is copied on every key release, so it is up to date even when Enter submits
      // straight away.
      CalendarName=tbCalendarName.Text;
      if(e.Key==Key.Enter)
        OkButton_Click(btnOk, e);
    }


  }
}
