using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Helper;

namespace WorkBook.Client.Views.PipelineManagement.Control.ActivePipeline
{
    public partial class ConvertPipelineToJobAddJobIdDialog : WBChildWindow
    {
        /// <summary>
        /// Bound to the job number box; the caller reads it after the dialog closes with a true
        /// result.
        /// </summary>
        public int? JobId
        {
            get { return jobId; }
            set
            {
                jobId = value;
                NotifyPropertyChanged("JobId");
            }
        }

        int? jobId;

        public ConvertPipelineToJobAddJobIdDialog()
        {
            InitializeComponent();
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            if (!CheckForm())
            {
                return;
            }
            this.DialogResult = true;
        }

        private bool CheckForm()
        {
            bool isValidForm = true;                      
            // Only the box text is checked for blank input here, not JobId itself; a non-numeric
            // entry that never reaches JobId is not caught by this check.
            ValidationHelper.Validate(JobIdBox, string.IsNullOrWhiteSpace(JobIdBox.Text), EnumMessageBasicSettingHelper.GetMessage(63637), ref isValidForm);
            return isValidForm;
        }
    }
}
