/*
 * Lets the user move one job to another customer and project. The constructor binds the customer
 * and project pickers to the domain context's entity sets and starts loading customers. Setting
 * CustId clears the chosen project and reloads the projects for that customer; when exactly one
 * comes back it is selected automatically. OK requires both a customer and a project, locks the
 * controls and calls the server move. Its completion either shows any messages, raises
 * JobMovedCompleted and closes with true, or unlocks the controls so the user can try again.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Client.Controls.CustomChildWindow;
using System.Windows.Threading;
using System.Linq;

using WorkBook.Server.Services.JobBook.Status;
using WorkBook.Client.Helper;
using WorkBook.Client.Controls; // WorkBookMessageInputBox
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Client.Views.Status
{
    public partial class JobMoveDialog : WBChildWindow
    {
        /// <summary>
        /// One context serves the whole dialog, and both pickers show its entity sets directly, so
        /// loads into it update the lists in place.
        /// </summary>
        DimensionsDomainContext domainContext = new DimensionsDomainContext();
        private int? jobId;

        public event EventHandler JobMovedCompleted;

        private int? custId;
        
        private int? projektID;

        public JobMoveDialog()
        {
            InitializeComponent();
            
            CustomerWba.ItemsSource = domainContext.JobCustomerListViews;
            ProjectWba.ItemsSource = domainContext.RessProjekters;

            domainContext.Load(domainContext.GetJobCustomerListQuery());
        }

        #region public property
        public int? JobId
        {
            get { return jobId; }
            set
            {
                // Notification is raised only on an actual change, unlike the other two setters.
                if (jobId != value)
                {
                    jobId = value;
                    NotifyPropertyChanged("JobId");
                }
            }
        }
        
        public int? CustId
        {
            get { return custId; }
            set
            {
                // There is no equality check, so assigning the same customer again still clears
                // the project and reloads the project list.
                custId = value;
                NotifyPropertyChanged("CustId");
                CustomerWba_SelectionChanged();
            }
        }

        public int? ProjektID
        {
            get { return projektID; }
            set
            {
                projektID = value;
                NotifyPropertyChanged("ProjektID");
            }
        }
        #endregion

        private void CustomerWba_SelectionChanged()
        {
            // The project is reset first so a project of the previous customer is not submitted
            // with the new one; when CustId is null the old project list is left as it is.
            ProjektID = null;
            if (CustId.HasValue)
            {
                // Clearing before the load keeps the previous customer's projects out of the
                // picker.
                domainContext.RessProjekters.Clear();
                domainContext.Load(domainContext.GetProjectByCustomerIDQuery(CustId.Value)).Completed += new EventHandler(GetCustomerList_Completed);
               
            }
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            if (!this.CustId.HasValue|| !this.ProjektID.HasValue)
            {
                WorkBookMessageInputBox.Show("Please select Customer and its project.", "Warning", Controls.MessageBoxButtons.OK);
                return;
            }
            // disable the controls
            CustomerWba.IsEnabled = false;
            ProjectWba.IsEnabled = false;
            CancelButton.IsEnabled = false;
            OKButton.IsEnabled = false;
            
            domainContext.JobManMoveCust(jobId, CustId, ProjektID).Completed += new EventHandler(JobMoved_Completed);
        }

        void JobMoved_Completed(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                var obj = (sender as InvokeOperation<JobManMoveCustResult>).Value;
                
                // An error number of -11 shows the customer-locked message; like the posting
                // message below, it is only shown, and the dialog still raises completion and
                // closes.
                if (obj.ErrorNumber == -11 )
                    WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage(MessageBasicSettingKey.MsgErr_CustomerLocked));

                if(obj.PostingConfigurationNotChanged)
                    WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage(MessageBasicSettingKey.MsgErr_PostingConfigNotChangeWhenCustomerProjectChanged));

                if (JobMovedCompleted != null)
                    JobMovedCompleted(this, EventArgs.Empty);

                this.DialogResult = true;
            }
            else
            {
                // On a failed call the controls disabled in OKButton_Click are enabled again so
                // the user can change the choice or cancel.
                CustomerWba.IsEnabled = true;
                ProjectWba.IsEnabled = true;
                CancelButton.IsEnabled = true;
                OKButton.IsEnabled = true;

            }
            
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
        
        void GetCustomerList_Completed(object sender, EventArgs e)
        {

            // Exactly one project is picked automatically; zero or several only move focus to the
            // project picker.
            if (domainContext.RessProjekters.Count() == 1)
            {
                var project = domainContext.RessProjekters.FirstOrDefault();
                if (project == null) return;
                
                // The assignment is queued on the dispatcher rather than made inside the load
                // callback.
                Dispatcher.BeginInvoke(() => ProjektID = project.ProjektID);
            }
            else
                this.ProjectWba.Focus();
        }
    }
}
