/*
 * Lists one employee's flex days from the capacity profile domain context and lets the user change
 * a day's flex adjustment. The list is loaded when EmpId changes and the view is active; otherwise
 * the view is only marked dirty. Double-clicking the flex adjustment cell of a selected row opens
 * FlexAdjustmentDlg. A changed value is sent with ExecuteFlexAdjustUpdate. When that finishes, the
 * list is refreshed and GetFlexDaysQuery_Completed selects the same row index again, using the
 * isReload and flexSelectedIndex fields that the handlers share.
 */
using WorkBook.Server.Services.Setup.EmployeeSettings.CapacityProfile;
using WorkBook.Client.Helper;

namespace WorkBook.Client.Views.Setup.EmployeeSettings
{
    using System;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using WorkBook.Client.Controls;
    using WorkBook.UI.Infrastructure.View;
    using System.Windows.Input;

    /// <summary>
    /// The FlexDayOverview view.
    /// </summary>
    public partial class FlexDayOverview
        : global::Infrastructure.View.BaseUserControlView
    {
        #region Fields
        /// <summary>
        /// Private field for capacity profile domain
        /// </summary>
        private CapacityProfileDomainContext domainContext;

        /// <summary>
        /// Private field for employee id
        /// </summary>
        private int? empId;

        /// <summary>
        /// Set just before an adjustment is sent. CapacityProfile_Completed refreshes the list only
        /// when it is true.
        /// </summary>
        private bool isReload = false;



        /// <summary>
        /// Selected;
        /// </summary>
        private int flexSelectedIndex = -1;


        /// <summary>
        /// Fixed when the view is created. After each load that has no stored index, the row whose
        /// DayDate equals this date is selected.
        /// </summary>
        private DateTime now = DateTime.SpecifyKind(DateTime.Today, DateTimeKind.Unspecified);


        private MouseClickManagerHelper flexGridMouseManager;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the FlexDayOverview class.
        /// </summary>
        public FlexDayOverview()
        {
            // Initialize 
            this.InitializeComponent();
            // Create new capacity profile domain instance
            this.domainContext = new CapacityProfileDomainContext();
            // Hook into domain context property changed event
            this.domainContext.PropertyChanged += this.OnDomainContextPropertyChanged;


            // Double clicks on the grid are passed through this helper to OnFlexGridDoubleClick.
            flexGridMouseManager = new MouseClickManagerHelper(this.FlexDayCustomDataGrid);
            flexGridMouseManager.DoubleClick += new MouseButtonEventHandler(OnFlexGridDoubleClick);

            //flex day grid
            this.FlexDayCustomDataGrid.ItemsSource = this.domainContext.EmpCalcFlexList_TFResults;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets Emp Id function
        /// </summary>
        public int? EmpId
        {
            get
            {
                return this.empId;
            }

            set
            {
                // Only a real change triggers a load. An active view loads at once, and an
                // inactive one is flagged dirty instead.
                if (this.empId != value)
                {
                    this.empId = value;

                    if (this.IsActive)
                    {
                        OnLoadData(true);
                    }
                    else
                    {
                        this.IsDirty = true;
                    }
                }
            }
        }



        #endregion

        #region Domain context

        protected override void OnLoadData(bool isReload)
        {
            if (EmpId != null)
            {
                if (this.EmpId != null)
                {

                    // Load adds to the collection, so it is cleared first to keep rows from a
                    // previously shown employee out of the grid. A null EmpId loads nothing.
                    this.domainContext.EmpCalcFlexList_TFResults.Clear();
                    this.domainContext.Load(
                        this.domainContext.GetEmpCalcFlexList_TFQuery((int)this.EmpId))
                        .Completed += GetFlexDaysQuery_Completed;
                }
            }
        }

        private void GetFlexDaysQuery_Completed(object sender, EventArgs e)
        {
            // Selection and scrolling happen only when RIAHelper.CheckError reports no error for
            // the load.
            if(!RIAHelper.CheckError(sender as OperationBase, false))
            {
                if (flexSelectedIndex != -1)
                {
                    this.FlexDayCustomDataGrid.SelectedIndex = flexSelectedIndex;
                    flexSelectedIndex = -1;
                }
                else
                {
                    // Selects today's row, or nothing if no row has today's date.
                    this.FlexDayCustomDataGrid.SelectedItem = this.domainContext.EmpCalcFlexList_TFResults.Where(c => c.DayDate == now.Date).FirstOrDefault();
                }
                // Scrolling is queued on the dispatcher so it runs after the current work has
                // finished. It uses the first column, so the grid needs at least one column.
                this.Dispatcher.BeginInvoke(() =>
                {
                            this.FlexDayCustomDataGrid.ScrollIntoView(this.FlexDayCustomDataGrid.SelectedItem, this.FlexDayCustomDataGrid.Columns[0]);
                });
            }
        }


        /// <summary>
        /// Handle domain context property changed event
        /// </summary>
        /// <param name="sender"> User object</param>
        /// <param name="e">Property change event arguments</param>
        private void OnDomainContextPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            this.IsBusy = this.domainContext.IsLoading || this.domainContext.IsSubmitting;

        }
        #endregion

        #region Datagrid Double Click

        /// <summary>
        /// Double click event of flex day grid
        /// </summary>
        /// <param name="sender"> User object</param>
        /// <param name="e">Event arguments</param>
        private void OnFlexGridDoubleClick(object sender, EventArgs e)
        {
            WBDataGrid flexGridCtrl = sender as WBDataGrid;

            if (flexGridCtrl != null)
            {
                // A null current column means the double click was not on a cell.
                if (flexGridCtrl.CurrentColumn == null) { return; }

                // Only the column sorted by FlexAjust opens the dialog, and only while a row is
                // selected.
                if (flexGridCtrl.CurrentColumn.SortMemberPath.Equals("FlexAjust") && this.FlexDayCustomDataGrid.SelectedItem != null)
                {
                    FlexAdjustmentDlg flexDlg = new FlexAdjustmentDlg();
                    flexDlg.Title="Flex adjustment";
                    flexDlg.Closed += new EventHandler(OnFlexAdjustInputBoxClosed);
                    flexDlg.Show();
                }
            }
        }
        #endregion

        #region FlexAdjust

        private void OnFlexAdjustInputBoxClosed(object sender, EventArgs e)
        {
            DateTime selectedDate;
            var flexAdjustDlg = sender as FlexAdjustmentDlg;

            if (flexAdjustDlg.DialogResult == true && this.FlexDayCustomDataGrid.SelectedItem != null)
            {
                // Only an entered value that differs from the current one is saved.
                if (flexAdjustDlg.FlexAdjustment.HasValue)
                {
                    // A value equal to the row's current FlexAjust is not sent.
                    if (flexAdjustDlg.FlexAdjustment != ((EmpCalcFlexList_TFResult)this.FlexDayCustomDataGrid.SelectedItem).FlexAjust)
                    {
                        // A row with no DayDate would send DateTime.MinValue.
                        selectedDate = ((EmpCalcFlexList_TFResult)this.FlexDayCustomDataGrid.SelectedItem).DayDate.GetValueOrDefault();

                        // Both fields are set before the call, so the completion handlers can
                        // refresh the list and select the same row again.
                        this.isReload = true;
                        this.flexSelectedIndex = this.FlexDayCustomDataGrid.SelectedIndex;
                        this.domainContext.ExecuteFlexAdjustUpdate(WebContext.Current.User.UserID, this.EmpId.Value, selectedDate, flexAdjustDlg.FlexAdjustment, flexAdjustDlg.FlexComment)
                            .Completed += this.CapacityProfile_Completed;
                    }
                }
            }
        }

        private void CapacityProfile_Completed(object sender, EventArgs e)
        {
            OperationBase so = sender as OperationBase;
            if (so != null && so.HasError)
            {
                // A failed update rolls back all pending changes in the context. The list is still
                // refreshed below.
                this.domainContext.RejectChanges();

            }

            // Refresh completes through GetFlexDaysQuery_Completed, which restores the stored
            // selection.
            if (this.isReload == true)
            {
                if (this.EmpId != null)
                {
                    this.domainContext.Refresh(this.domainContext.GetEmpCalcFlexList_TFQuery((int)this.EmpId))
                        .Completed += GetFlexDaysQuery_Completed;
                }
            }
        }

        #endregion

    }
}
