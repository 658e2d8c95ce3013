/*
 * Dialog for picking one date. The picker opens on the current date and time. OK copies the picked
 * date into FinalizeSelectDate and sets DialogResult to true. Cancel sets it to false and leaves
 * the property as it was.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
// using WorkBook.Client.ServiceProxies; (namespace held by no part)
using WorkBook.Server.Services;

namespace WorkBook.Client.Views.FinanceAdministration.Daily
{
    public partial class FinalizeDateChildWindow : WBChildWindow
    {

        private DateTime? finalizeSelectDate;
        public DateTime? FinalizeSelectDate 
        {
            get { return finalizeSelectDate; }
            set { finalizeSelectDate = value; }
        }

        public FinalizeDateChildWindow()
        {
            InitializeComponent();
            // DateTime.Now includes the time of day, so that time is kept unless the user picks
            // another date.
            this.FinalizeDatePicker.SelectedDate = DateTime.Now;
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // SelectedDate is nullable, so a cleared picker leaves FinalizeSelectDate null even
            // after OK.
            this.FinalizeSelectDate = this.FinalizeDatePicker.SelectedDate;
            // The date is copied first, so it is already in place when the result is reported.
            this.DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
    }
}
