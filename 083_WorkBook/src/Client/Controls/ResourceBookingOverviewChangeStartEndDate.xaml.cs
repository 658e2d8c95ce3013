/*
 * Dialog for picking a new start and end date. Both setters raise change notices so bindings pick
 * up changes made in code, and the caller reads StartDate and EndDate once the dialog reports a
 * true DialogResult.
 */
using System;
using System.Windows.Controls;
using WorkBook.Client.Controls.CustomChildWindow;

namespace WorkBook.Client.Controls
{
    public partial class ResourceBookingOverviewChangeStartEndDate : WBChildWindow
    {
        private DateTime startDate;
        private DateTime endDate;

        public DateTime EndDate
        {
            get { return endDate; }
            set 
            { 
                endDate = value;
                NotifyPropertyChanged("EndDate");
            }
        }

        public DateTime StartDate
        {
            get { return startDate; }
            set
            {
                startDate = value;
                NotifyPropertyChanged("StartDate");
            }
        }

        public ResourceBookingOverviewChangeStartEndDate()
        {
            InitializeComponent();
        }

        /// <summary>
        /// True tells the caller to take the edited dates. Cancel sets false, and the caller then
        /// ignores them.
        /// </summary>
        private void OKButton_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            this.DialogResult = true;
        }

        private void CancelButton_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
    }
}
