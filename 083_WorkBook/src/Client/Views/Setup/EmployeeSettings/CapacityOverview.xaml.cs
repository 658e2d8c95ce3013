/*
 * Loads the capacity rows of the employee set in EmpId through a capacity-profile domain context
 * and shows them in a grid. When the load finishes, the grid selects the row whose day matches
 * today's date and scrolls it into view. Setting EmpId to a different value reloads at once if the
 * view is active, and otherwise only marks it dirty. Property changes on the context keep the busy
 * flag in step with loading and submitting.
 */
using System;
using System.Linq;
using WorkBook.Client.Controls;
// using WorkBook.Client.Infrastructure.Service; (namespace held by no part)
using WorkBook.UI.Infrastructure.View;
using WorkBook.Server.Services.Setup.EmployeeSettings.CapacityProfile;
using WorkBook.Client.Helper;

namespace WorkBook.Client.Views.Setup.EmployeeSettings
{
    public partial class CapacityOverview : BaseUserControlView
    {
        #region View model properties
        private readonly CapacityProfileDomainContext domainContext;
        private int? empId;
        /// <summary>
        /// Captured once at construction, so a view left open past midnight keeps selecting the
        /// earlier day.
        /// </summary>
        private readonly DateTime now = DateTime.SpecifyKind(DateTime.Today, DateTimeKind.Unspecified);
        #endregion

        #region Construction and Loading
        public CapacityOverview()
        {
            InitializeComponent();
            this.domainContext = new CapacityProfileDomainContext();
            this.domainContext.PropertyChanged += OnDomainContextPropertyChanged;
        }
        #endregion

        #region nav properties
        public int? EmpId
        {
            get
            {
                return this.empId;
            }
            set
            {
                if (this.empId != value)
                {
                    this.empId = value;
                    // An inactive view does not load here; it only records that its data is stale.
                    if (IsActive)
                        OnLoadData(true);
                    else
                        IsDirty = true;
                }
            }
        }
        #endregion

        #region Methods
        protected override void OnLoadData(Boolean isReload = false)
        {
            if (EmpId != null)
            {
                // Rows from an earlier load are removed first, so the context holds only the
                // current employee's capacities.
                if (this.domainContext.Capacities.Count > 0)
                    this.domainContext.Capacities.Clear();
                if (EmpId != null)
                    this.domainContext.Load(this.domainContext.GetCapacitiesQuery(EmpId.Value)).Completed += this.GetCapacitiesQuery_Completed;
            }
        }

        private void GetCapacitiesQuery_Completed(object sender, EventArgs e)
        {
            // On a failed load the handler returns before touching the grid, which keeps its
            // previous contents.
            if (RIAHelper.CheckError(sender as System.ServiceModel.DomainServices.Client.OperationBase, false))
                return;

            var entities = ((System.ServiceModel.DomainServices.Client.LoadOperation<Capacity>)sender).Entities;
            CapacityCustomDataGrid.ItemsSource = entities;
            // FirstOrDefault gives null when no row falls on today, so nothing is selected.
            CapacityCustomDataGrid.SelectedItem = entities.Where(c => c.DayDate.Date == now.Date).FirstOrDefault();
            // The scroll is queued on the dispatcher so that it runs after the grid has taken the
            // new items.
            this.Dispatcher.BeginInvoke(() =>
            {
                    CapacityCustomDataGrid.ScrollIntoView(CapacityCustomDataGrid.SelectedItem, CapacityCustomDataGrid.Columns[0]);
             }); // Done Async read this link (http://www.codeproject.com/Articles/273907/Scrollintoview-failing-in-WPF-DataGrid-when-called)
        }

        #endregion

        #region Event handlers
        private void OnDomainContextPropertyChanged(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Busy while either a load or a submit is in progress, and cleared only when both have
            // ended.
            IsBusy = this.domainContext.IsLoading || this.domainContext.IsSubmitting;
        }
        #endregion
    }
}
