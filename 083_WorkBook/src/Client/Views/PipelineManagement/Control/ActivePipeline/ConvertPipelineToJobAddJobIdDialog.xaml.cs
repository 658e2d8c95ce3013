/*
 * Child dialog that asks for a job id, validates the typed text on OK and exposes the parsed
 * number through JobId, which notifies bindings on change; the dialog closes with true only after
 * valid input.
 */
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
            // On invalid input the dialog stays open with the box marked by ValidationHelper.
            if (!CheckForm())
            {
                return;
            }
            this.DialogResult = true;
        }

        private bool CheckForm()
        {
            bool isValidForm = true;                      
            // The box text is checked for blank or non-numeric input; a valid entry is copied to JobId.
            int parsedJobId = 0;
            bool isInvalidJobId = string.IsNullOrWhiteSpace(JobIdBox.Text) || !int.TryParse(JobIdBox.Text.Trim(), out parsedJobId);
            // ValidationHelper receives isValidForm by ref and can clear it, which is what
            // CheckForm returns.
            ValidationHelper.Validate(JobIdBox, isInvalidJobId, EnumMessageBasicSettingHelper.GetMessage(63637), ref isValidForm);
            // Trimming lets " 42 " store 42; on invalid input JobId keeps whatever value it held
            // before.
            if (!isInvalidJobId)
            {
                JobId = parsedJobId;
            }
            return isValidForm;
        }
    }
}
