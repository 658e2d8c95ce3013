/*
 * Shows a job's current status and end date and lets the user submit a new status. The constructor
 * that takes a job id fills the status choices and loads that job. The load's completion copies
 * the end date, status and loaded entity into bindable properties, or closes the dialog with false
 * if nothing was found. OK hands the job id, status and end date to JobHelper.ChangeJobStatus and
 * closes with true once the callback reports success or returns a status value.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Collections.Generic;
using WorkBook.Client.Controls.CustomChildWindow;
using System.Windows.Threading;
using System.Linq;

using WorkBook.Server.Services.JobBook.Status;
using WorkBook.Client.Helper;
using WorkBook.Client.Controls; // WorkBookMessageInputBox
// using WorkBook.Server.Globalisation; (namespace held by no part)

namespace WorkBook.Client.Views.Status
{
    public partial class JobStatusAdministration : WBChildWindow
    {
        DimensionsDomainContext domainContext = new DimensionsDomainContext();

        int? currentJobID;

        int _status;
        public int Status
        {
            get { return _status; }
            set { _status = value; NotifyPropertyChanged("Status"); }
        }

        private DateTime _endDate;
        public DateTime EndDate
        {
            get { return _endDate; }
            set { _endDate = value; NotifyPropertyChanged("EndDate"); }
        }

        private JobStatus _orgJob;
        public JobStatus OrgJob
        {
            get { return _orgJob; }
            set { _orgJob = value; NotifyPropertyChanged("OrgJob"); }
        }

        /// <summary>
        /// The empty delegate keeps the event non-null, so it can be raised without a null check.
        /// </summary>
        public event EventHandler JobStatusAdminCompleted = delegate { };

        public JobStatusAdministration()
        {
            InitializeComponent();
        }

        public JobStatusAdministration(int? jobID)
            : this()
        {
            // This constructor needs a non-null id, because currentJobID.Value below throws
            // InvalidOperationException when it is null.
            currentJobID = jobID;
            StatusCbb.ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr(MessageBasicSettingKey.JobStatusValue);

            domainContext.Load(domainContext.GetJobStatusQuery(currentJobID.Value)).Completed += new EventHandler(GetJobStatus_Completed);
            
        }

        void GetJobStatus_Completed(object sender, EventArgs e)
        {
            // On a load error the dialog just returns and stays open with its default values.
            if (RIAHelper.CheckError(sender as System.ServiceModel.DomainServices.Client.OperationBase))
            {
                return;
            }
            else
            {
                var currentJob = ((System.ServiceModel.DomainServices.Client.LoadOperation<JobStatus>)(sender)).Entities.FirstOrDefault();

                if (currentJob == null)
                {
                    WorkBookMessageInputBox.Show("Unable to load current job!");

                    DialogResult = false;

                    return;
                }

                EndDate = currentJob.AfslutningsDato;
                Status = currentJob.JobStatusID;
                OrgJob = currentJob;

            }
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // Both buttons stay disabled until the callback runs, so a second submit is blocked
            // while the change is pending.
            OKButton.IsEnabled = false;
            CancelButton.IsEnabled = false;

            // A missing job id is sent as 0.
            JobHelper.ChangeJobStatus(currentJobID.GetValueOrDefault(0), this.Status
                , ss =>
                {
                    // The buttons are enabled again in every case; only a true bool or a
                    // JobStatusEnum closes the dialog, and any other result leaves it open for
                    // another try.
                    OKButton.IsEnabled = true;
                    CancelButton.IsEnabled = true;
                    if (ss is bool && (bool)ss)
                    {
                        DialogResult = true;
                        return;
                    }
                    if (ss is JobHelper.JobStatusEnum)
                    {
                        // The status returned by the helper replaces the user's choice before the
                        // dialog closes.
                        this.Status = (int)(JobHelper.JobStatusEnum)ss;
                        DialogResult = true;
                    }

                }, EndDate, true);
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }
    }
}
