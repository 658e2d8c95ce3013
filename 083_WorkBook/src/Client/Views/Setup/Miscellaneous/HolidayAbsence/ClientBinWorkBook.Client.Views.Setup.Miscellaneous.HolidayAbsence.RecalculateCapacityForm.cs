/*
 * Dialog that asks for a start and end date; each setter passes the value through ToUtcKind before
 * raising a change notification. OK accepts any pair, including an end before the start, and sets
 * DialogResult to true; Cancel sets it to false.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.CustomChildWindow;

namespace WorkBook.Client.Views.Setup.Miscellaneous.HolidayAbsence
{
    public partial class RecalculateCapacityForm
    {
		private DateTime? startDate;
        public DateTime? StartDate
		{
			get
			{
				return this.startDate;
			}
			set
			{
				this.startDate = value.ToUtcKind();
				this.NotifyPropertyChanged("StartDate");
			}
		}
		private DateTime? endDate;
        public DateTime? EndDate
		{
			get
			{
				return this.endDate;
			}
			set
			{
				this.endDate = value.ToUtcKind();
				this.NotifyPropertyChanged("EndDate");
			}
		}
        
        public RecalculateCapacityForm()
        {
            this.InitializeComponent();

            // Both dates default to today and go through the setters, so ToUtcKind applies to the
            // defaults too.
            this.StartDate = DateTime.Today;
            this.EndDate = DateTime.Today;
        }
        
        
        private void OnOKButtonClick(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }

        private void OnCancelButtonClick(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }
    }
}
