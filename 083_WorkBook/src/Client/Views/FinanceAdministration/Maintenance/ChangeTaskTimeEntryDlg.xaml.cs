/*
 * Dialog for choosing a task for a job: the caller sets JobId and TaskId before showing it and
 * reads TaskId after it closes, and OK or Cancel set DialogResult to true or false.
 */
#region Using Directives

using System.Windows;
using System.Windows.Controls;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Helper;
using WorkBook.Client.Controls.CustomChildWindow;







#endregion

namespace WorkBook.Client.Views.FinanceAdministration.Maintenance
{
    public partial class ChangeTaskTimeEntryDlg : WBChildWindow
    {
        private int _jobId;
        public int JobId
        {
            set
            {
                _jobId = value;
                // Notifies bindings so the dialog's content reflects the job the caller set.
                NotifyPropertyChanged("JobId");
            }
            get { return _jobId; }
        }

        /// <summary>
        /// Nullable, so the dialog can start with or return no task.
        /// </summary>
        private int? _taskId;
        public int? TaskId
        {
            set
            {
                _taskId = value;
                NotifyPropertyChanged("TaskId");
            }
            get { return _taskId; }
        }

        public ChangeTaskTimeEntryDlg()
        {
            InitializeComponent();
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }
    }
}
