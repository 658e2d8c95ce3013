/*
 * Dialog for picking a job and one of its plans, with both combo boxes bound to collections of one
 * TicketDomainContext. Setting JobId raises its change notice and starts a plan query, and PlanId
 * is filled in when that query completes. With loadACBJobs the constructor disables the window,
 * clears and reloads the job list, and when the load ends it re-enables the window and opens the
 * job drop-down. OK and Cancel only set DialogResult.
 */
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Server.Services.Ticket;
using WorkBook.UI.Controls.CustomControls;
using System.Linq;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Client.Views.Scheduling
{
    public partial class MoveTicketDlg : WBChildWindow
    {
        private int jobId;
        private int planId;

        public int JobId
        {
            get { return jobId; }
            set
            {
                jobId = value;
                NotifyPropertyChanged("JobId");
                // Every assignment, even of an unchanged value, starts a new plan query.
                GetPlanForJob(jobId);
            }
        }
        public int PlanId
        {
            get { return planId; }
            set
            {
                planId = value;
                NotifyPropertyChanged("PlanId");
            }
        }

        public TicketDomainContext domainContext = new TicketDomainContext();

        public MoveTicketDlg(bool isTicket = false, bool loadACBJobs = false)
        {
            InitializeComponent();

            cbaPlan.ItemsSource = domainContext.JobPlans;

            if (loadACBJobs)
            {
                cbaJob.ItemsSource = domainContext.UserListJobsWithActivePlans;

                // The window stays disabled until the Completed handler below turns it back on.
                IsEnabled = false;

                // Cleared first so only jobs from this load appear in the job combo box.
                domainContext.UserListJobsWithActivePlans.Clear();
                var op = this.domainContext.Load(domainContext.GetJobListOptimizedQuery(isTicket));
                op.Completed += (s2, e2) =>
                {
                    IsEnabled = true;
                    // Focus and opening the drop-down are queued through the dispatcher, so they
                    // run after this handler returns.
                    Dispatcher.BeginInvoke(() => { cbaFocus(); });
                };
            }
        }

        public void GetPlanForJob(int jobId)
        {
            // Picks the first plan returned by this load; if none is present PlanId keeps its
            // previous value.
            var op = domainContext.Load(domainContext.GetPlanListQuery(jobId));
            op.Completed += (ss, ee) =>
            {
                var jp = op.Entities.FirstOrDefault();
                if (jp != null)
                {
                    PlanId = jp.PlanId;
                }
            };
        }

        private void cbaFocus()
        {
            cbaJob.Focus();
            cbaJob.IsDropDownOpen = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
        }
    }
}
