using System;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.JobBook.Scheduling;

namespace WorkBook.Client.Views.JobSheduling
{
    public partial class CopyPlan : WBChildWindow
    {
        /// <summary>
        /// Occurs when [create copy].
        /// </summary>
        public event AddNewHandler CreateCopy;

        /// <summary>
        /// Initializes a new instance of the <see cref="CopyPlan"/> class.
        /// </summary>
        public CopyPlan()
        {
            // The context is created per window, so loaded plans and invocations never share
            // entity caches with other views.
            InitializeComponent();
            DomainContext = new SchedulingDomainContext();
            // Loading waits for Loaded so callers can set CurrentPlanID after construction and
            // before the window shows.
            this.Loaded += OnLoadData;
        }

        /// <summary>
        /// Gets or sets the current plan ID.
        /// </summary>
        public int? CurrentPlanID { get; set; }

        /// <summary>
        /// Gets or sets the domain context.
        /// </summary>
        private SchedulingDomainContext DomainContext { get; set; }

        /// <summary>
        /// Called when [loaded data].
        /// </summary>
        /// <param name="sender">The object.</param>
        /// <param name="e">The event data.</param>
        private void OnLoadData(object sender, RoutedEventArgs e)
        {
            LoadData(CurrentPlanID);
        }

        /// <summary>
        /// Loads the data.
        /// </summary>
        private void LoadData(int? currentPlanId)
        {
            // CurrentPlanID must be set before the window loads; a null value throws here when
            // .Value is read.
            LoadOperation<JobPlan> loadJobPlanById = DomainContext.Load(DomainContext.GetJobPlansByPlanIdQuery(currentPlanId.Value));
            loadJobPlanById.Completed += CopyPlan_Completed;
        }

        /// <summary>
        /// Copies the plan_ completed.
        /// </summary>
        /// <param name="sender">The object.</param>
        /// <param name="e">The event data.</param>
        private void CopyPlan_Completed(object sender, EventArgs e)
        {
            if (RIAHelper.CheckError(sender as OperationBase)) return;

            // The query is filtered by plan id, so the first JobPlan in the set is the plan being
            // copied. Its title pre-fills the new title box.
            JobPlan selectedPlan = DomainContext.JobPlans.FirstOrDefault();
            if (selectedPlan != null)
            {
                this.txtTitle.Text = selectedPlan.Title;
            }
        }

        /// <summary>
        /// Handles the Click event of the OKButton control.
        /// </summary>
        /// <param name="sender">The object.</param>
        /// <param name="e">The event data.</param>
        private void OKButton_Click(object sender, RoutedEventArgs e)
        {

            DateTime deliverDate = new DateTime();
            DateTime? newStartDate = new DateTime();
            // With the box checked, an unparsable StartDate text keeps the dialog open and nothing
            // is sent. With it unchecked, null is sent.
            if (this.ckbNewStartDate.IsChecked == true)
            {
                if (!DateTime.TryParse(StartDate.Text, out deliverDate))
                {
                    return;
                }
                newStartDate = deliverDate;
            }
            else
            {
                newStartDate = null;
            }
            // The dialog closes before the duplicate call finishes. CreateCopy is still raised
            // later from the completion handler.
            this.DialogResult = true;
            // Both check boxes are passed as nullable bools straight from IsChecked. The server
            // returns the new plan's id.
            var planDup = DomainContext.PlanDuplicate(CurrentPlanID, ckbResourceDup.IsChecked, newStartDate, this.txtTitle.Text, ckbActivate.IsChecked);
            planDup.Completed += new EventHandler(OnPlanDuplicate_Complete);
        }

        /// <summary>
        /// Called when [plan duplicate_ complete].
        /// </summary>
        /// <param name="sender">The object.</param>
        /// <param name="e">The instance containing the event data.</param>
        private void OnPlanDuplicate_Complete(object sender, EventArgs e)
        {
            if (RIAHelper.CheckError(sender as OperationBase)) return;
            // The invoke result is the id of the newly created plan. It is forwarded to CreateCopy
            // subscribers.
            int planId = (sender as InvokeOperation<int>).Value;
            OnCreateCopy(planId);
        }

        /// <summary>
        /// Handles the Click event of the CancelButton control.
        /// </summary>
        /// <param name="sender">The object.</param>
        /// <param name="e">The event data.</param>
        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        /// <summary>
        /// Called when [checked change].
        /// </summary>
        /// <param name="sender">The object.</param>
        /// <param name="e">The instance containing the event data.</param>
        private void OnCheckedChange(object sender, RoutedEventArgs e)
        {
            // The date picker is only editable while "new start date" is checked. A null check
            // state counts as unchecked.
            StartDate.IsEnabled = this.ckbNewStartDate.IsChecked == true;
        }

        /// <summary>
        /// Called when [create copy].
        /// </summary>
        /// <param name="planId">The plan id.</param>
        private void OnCreateCopy(int planId)
        {
            // The null check covers the case where the window was opened with no subscriber.
            if (CreateCopy != null)
            {
                CreateCopy(planId);
            }
        }
    }

    // AddNewHandler (the id of the plan created by the copy) is declared once, in JobPlanTabView.cs.
}
