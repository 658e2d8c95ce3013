using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using DevExpress.XtraRichEdit;
using WorkBook.Client.Helper;
using WorkBook.Server.Services;
using WorkBook.Server.Services.Documents;

namespace WorkBook.Client.Views.Documents
{
    /// <summary>
    /// Makes a task of an imported e-mail (written from its caller, the mail import's "convert to task"; no file holds it):
    /// the task's name (the mail's subject), the mail's suggested job, the estimated hours and the period; OK converts the
    /// mail with MailImportConvert2Task for the signed-in user as the task's responsible and resource, archiving the mail
    /// when asked. The mail's body is shown below.
    /// </summary>
    public partial class ConvertEmailToTaskDlg : FloatableWindow
    {
        private readonly MailImportDomainContext domainContext = new MailImportDomainContext();
        private readonly int mailImportId;
        private readonly int? jobId;

        public ConvertEmailToTaskDlg(int mailImportId, int? suggestedJobId, MemoryStream mailContent)
        {
            InitializeComponent();

            this.mailImportId = mailImportId;
            this.jobId = suggestedJobId;
            this.richView.LoadDocument(mailContent, DocumentFormat.OpenXml);

            if (suggestedJobId.HasValue)
            {
                domainContext.Load(domainContext.GetSpecificJobBasedOnJobIdQuery(suggestedJobId.Value)).Completed += (s, e) =>
                {
                    var op = (LoadOperation<JobUltraSimple>)s;
                    var job = op.HasError ? null : op.Entities.FirstOrDefault();
                    JobTextBlock.Text = job != null ? job.JobID + " " + job.JobNavn : suggestedJobId.Value.ToString(CultureInfo.CurrentCulture);
                };
            }
        }

        /// <summary>The name of the task (the caller gives the mail's subject).</summary>
        public string TaskName
        {
            get { return TaskNameTextBox.Text; }
            set { TaskNameTextBox.Text = value; }
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(TaskName))
            {
                throw new WorkBookMessageException("Please write a task name");
            }

            decimal hours;
            decimal? estimate = decimal.TryParse(HoursTextBox.Text, NumberStyles.Number, CultureInfo.CurrentCulture, out hours) ? hours : (decimal?)null;
            int userId = MainPage.Instance.CurrentAccount.UserID;

            domainContext.MailImportConvert2Task(mailImportId, TaskName, jobId, null, null, null, userId, userId, null, estimate,
                StartDatePicker.SelectedDate, null, EndDatePicker.SelectedDate, null, null, ArchiveMailCheckBox.IsChecked == true ? 1 : 0, null, null).Completed += (s, ee) =>
                {
                    if (!RIAHelper.CheckError((OperationBase)s))
                    {
                        this.DialogResult = true;
                    }
                };
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
    }
}
