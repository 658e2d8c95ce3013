/*
 * Dialog that shows a single string of jobs given to its constructor, and has only an OK button
 * that closes it with a true result.
 */
using System.Windows;
using WorkBook.Client.Controls.CustomChildWindow;

namespace WorkBook.Client.Views.JobList
{
    public partial class JobStatusNotChangedDlg : WBChildWindow
    {
        private string jobList;
        public string JobList
        {
            get
            {
                return jobList;
            }
            set
            {
                jobList = value;
                NotifyPropertyChanged("JobList");
            }
        }

        public JobStatusNotChangedDlg(string jobListInput)
        {
            InitializeComponent();
            // Goes through the property, so the change notification reaches bindings set up by
            // InitializeComponent.
            JobList = jobListInput;
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }
    }
}
