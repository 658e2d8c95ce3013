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
    public partial class JobActivityPopup : WBChildWindow
    {
        #region Fields
        /// <summary>
        /// Maximum gap between clicks to count as a double click, in milliseconds.
        /// </summary>
        private const double DoubleClickIntervalTimeInMillisecond = 400;
        private SchedulingDomainContext schedulingDomainContext = new SchedulingDomainContext();
        private int planId;
        private bool isLoading;
        private DateTime lastClickedTime = DateTime.SpecifyKind(DateTime.Today, DateTimeKind.Unspecified);
        private string lastClickedItem = string.Empty;
        #endregion

        #region Ctors
        /// <summary>
        /// Initializes a new instance of the <see cref="JobActivityPopup"/> class.
        /// </summary>
        public JobActivityPopup()
        {
            InitializeComponent();
            this.Loaded+= new RoutedEventHandler(JobActivityPopup_Loaded);
        }
        #endregion

        #region Events
        public event ActivityItemClickHandler<AddActivityEventAgrs> ActivityItemClick;
        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets the plan ID.
        /// </summary>
        public int PlanID
        {
            get
            {
                return this.planId;
            }
            set
            {
                this.planId = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is loading.
        /// </summary>
        public bool IsLoading
        {
            get 
            { 
                return isLoading; 
            }
            set
            {
                if (isLoading != value)
                {
                    isLoading = value;
                    NotifyPropertyChanged("IsLoading");
                }
            }
        }
        #endregion

        #region Eventhandlers
        /// <summary>
        /// Handles the Loaded event of the JobActivityPopup control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs"/> instance containing the event data.</param>
        void JobActivityPopup_Loaded(object sender, RoutedEventArgs e)
        {
            // The busy flag is cleared only when the activity load succeeds. A failed activity
            // load leaves the popup marked as loading.
            IsLoading = true;
            // PlanID must be set before the popup loads. The phase and activity queries run in
            // parallel, and either may finish first.
            this.schedulingDomainContext.Load(this.schedulingDomainContext.GetTaskPhaseWithOrderQuery(this.PlanID)).Completed += new EventHandler(OnGetTaskPhaseCompleted);
            this.schedulingDomainContext.Load(this.schedulingDomainContext.GetActivityQuery()).Completed += new EventHandler(OnGetActivityCompleted);
        }

        /// <summary>
        /// Called when [get activity completed].
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void OnGetActivityCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                ActivityGrid.ItemsSource = (sender as LoadOperation<Act>).Entities;
                IsLoading = false;
            }
        }

        /// <summary>
        /// Called when [get task phase completed].
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void OnGetTaskPhaseCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                PhaseCombobox.ItemsSource = (sender as LoadOperation<TaskPh>).Entities;
                // The first phase is preselected so an activity can be added without choosing a
                // phase first.
                if ((sender as LoadOperation<TaskPh>).Entities.Count() > 0)
                {
                    PhaseCombobox.SelectedItem = (sender as LoadOperation<TaskPh>).Entities.FirstOrDefault();
                }
            }
        }

        #endregion

        #region UIEvents

        /// <summary>
        /// Handles the Click event of the OKButton control.
        /// </summary>
        /// <param name="sender">The object.</param>
        /// <param name="e">The event data.</param>
        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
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
        /// Called when [activities selection changed].
        /// </summary>
        /// <param name="sender">The object.</param>
        /// <param name="e">The event data.</param>
        private void OnActivitiesSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (ActivityItemClick != null)
            {
                Act activity = this.ActivityGrid.SelectedItem as Act;
                TaskPh phase = this.PhaseCombobox.SelectedItem as TaskPh;

                if (phase != null && activity != null)
                {
                    // Picking an activity immediately raises ActivityItemClick for the current
                    // phase. OK is not needed to add it.
                    OnAddActivities(phase.PhsNo,activity.AID, activity.ActTxt);
                }
                // Clearing the selection lets the same activity be picked again to add it a second
                // time. This raises SelectionChanged again, but with no item selected, so nothing
                // is added.
                this.ActivityGrid.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Called when [add activities].
        /// </summary>
        /// <param name="phaseNum">The phase num.</param>
        /// <param name="aid">The  act typ id.</param>
        private void OnAddActivities(int phaseNum, int aid, string actTxt)
        {
            if (ActivityItemClick != null)
            {
                AddActivityEventAgrs args = new AddActivityEventAgrs()
                {
                    PlanId = this.PlanID,
                    PhaseNum = phaseNum,
                    AID=aid,
                    ActTxt=actTxt,
                    IsCompleted=false
                };

                // The args carry the popup's PlanID, so every added activity belongs to the plan
                // the popup was opened for.
                this.ActivityItemClick(args);
            }
            ActivityGrid.TabIndex = 1;
        }
        #endregion

        /// <summary>
        /// Handler for activity picks; T is the event payload, here AddActivityEventAgrs.
        /// </summary>
        public delegate void ActivityItemClickHandler<T>(T entity);

    }

}
