/*
 * Loads the resource rows for the job in JobID when the popup is shown, binds them to
 * ResourceListBox, and forwards double-clicks on a row's StackPanel to subscribers of
 * ListBoxItemDoubleClick. The query is started from the Loaded handler, and its completion
 * callback binds the result and clears IsLoading. The caller therefore has to set JobID before the
 * window is displayed.
 */
#pragma warning disable 1591

namespace WorkBook.Client.Views.JobSheduling
{
    using System;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Media.Animation;

    using WorkBook.Client.Controls;
    using WorkBook.Client.Controls.CustomChildWindow;
    using WorkBook.Client.Helper;
    using WorkBook.SharedResources.Language;
    using WorkBook.Client.Views;
    using WorkBook.Server.Services.JobBook.Scheduling;
    using WorkBook.UI.Controls.CustomControls;

    public partial class JobTeamPopup : WBChildWindow
    {
        #region fields

        private const double DoubleClickIntervalTimeInMillisecond = 400;

        private bool isLoading;
        private int jobId;
        private DateTime lastClickedTime = DateTime.SpecifyKind(DateTime.Today, DateTimeKind.Unspecified);
        private string lastClickedItem = string.Empty;
        /// <summary>
        /// Each popup has its own SchedulingDomainContext, so the Resses set cleared in the Loaded
        /// handler belongs to this window only.
        /// </summary>
        private SchedulingDomainContext domainContext = new SchedulingDomainContext();
        #endregion

        #region constructors

        public JobTeamPopup()
        {
            InitializeComponent();
            // The load waits for the Loaded event, so it uses a JobID assigned after construction
            // but before the window is shown.
            this.Loaded += this.JobTeamPopup_Loaded;
        }
        #endregion

        #region events
        public delegate void ListBoxItemDoubleClickHandler(object sender, EventArgs e);
        public event ListBoxItemDoubleClickHandler ListBoxItemDoubleClick;

        #endregion

        #region properties
        public bool IsLoading
        {
            get
            {
                return this.isLoading;
            }

            set
            {
                // PropertyChanged is raised only when the value actually changes.
                if (this.isLoading != value)
                {
                    this.isLoading = value;
                    this.NotifyPropertyChanged("IsLoading");
                }
            }
        }
        public int JobID
        {
            get { return jobId; }
            set { jobId = value; }
        }
        #endregion

        #region methods

        #endregion

        #region event handlers

        private void JobTeamPopup_Loaded(object sender, RoutedEventArgs  e)
        {
            this.IsLoading = true;
            // The entity set is emptied before the query so the list shows only the rows returned
            // for the current JobID.
            domainContext.Resses.Clear();
            this.domainContext.Load(this.domainContext.GetResssQuery(this.JobID)).Completed += this.OnGetRessCompleted;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs  e)
        {
            this.DialogResult = false;
        }

        private void OnGetRessCompleted(object sender, EventArgs e)
        {
            // When RIAHelper.CheckError reports an error, ItemsSource is left unchanged and
            // IsLoading stays true.
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                this.ResourceListBox.ItemsSource = (sender as LoadOperation<WorkBook.Server.Services.JobBook.Scheduling.Ress>).Entities;
                this.IsLoading = false;
            }
        }

        void StackPanel_Loaded(object sender, RoutedEventArgs e)
        {
            if (sender is System.Windows.UIElement)
            {
                UIElement uIElement = sender as System.Windows.UIElement;
                // Each row's panel gets its own double-click hook when it loads, and SelectItem
                // forwards the event with that panel as sender.
                MouseDoubleClickHelper.AttachDoubleClick(uIElement, SelectItem, false);
            }
        }
        void SelectItem(object sender, EventArgs e)
        {
            this.ListBoxItemDoubleClick(sender, e);
        }
        #endregion
    }
}
#pragma warning restore 1591
