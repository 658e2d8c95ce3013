using System;
using System.Linq;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.ServiceModel.DomainServices.Client;
using System.Collections.Generic;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Authentication;
using WorkBook.Server.Services.JobBook.FetchData;

namespace WorkBook.Client.Views.FetchData
{
    public partial class ConvertScheduleToPriceQuote : WBChildWindow
    {
        /// <summary>
        /// DomainContext provide data for this class
        /// </summary>
        private FetchDataDomainContext domainContext;
        /// <summary>
        /// is this form loaded the first time
        /// </summary>
        private bool isFirstLoad = true;

        /// <summary>
        /// Builds the dialog that turns a job's schedule plan into a price quote. JobId and PriceId
        /// must be set before the window loads, because loading reads JobId.Value and OK sends
        /// PriceId.
        /// </summary>
        public ConvertScheduleToPriceQuote()
        {
            // Required to initialize variables
            InitializeComponent();
            
            this.domainContext = new FetchDataDomainContext();
            // handle the event PropertyChanged of this window
            this.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.JobPlan_PropertyChanged);
            // handle the event Loaded of the page
            this.Loaded += new RoutedEventHandler(this.OnConvertScheduleToPriceQuoteLoaded);

            // Binds the grid to the entity set now, so the rows show up whenever a later load
            // fills it, even before the grid load has finished.
            this.dgWorkTable.ItemsSource = this.domainContext.WorkTableCopyJobPlanToPriceClients;
        }
        /// <summary>
        /// JobId
        /// </summary>
        public int? JobId { get; set; }
        /// <summary>
        /// PriceId
        /// </summary>
        public int? PriceId { get; set; }
        /// <summary>
        /// Current JobPlan entity
        /// </summary>
        private JobPlan jobPlan;
        /// <summary>
        /// Property getter & setter for the current JobPlan
        /// </summary>
        public JobPlan JobPlan
        {
            get
            {
                // The getter never returns null; a blank JobPlan stands in until the plan load
                // finishes, so bindings and the PlanId read in OK do not throw.
                if (this.jobPlan == null)
                {
                    this.jobPlan = new JobPlan();
                }
                return this.jobPlan;
            }
            set
            {
                this.jobPlan = value;
                // Raising the change event is what triggers the grid reload in
                // JobPlan_PropertyChanged, so setting this property has that side effect.
                this.NotifyPropertyChanged("JobPlan");
            }
        }
        /// <summary>
        /// Current EnumDescr entity
        /// </summary>
        private EnumDescr planMethod;
        /// <summary>
        /// Property getter & setter for the current EnumDesc
        /// </summary>
        public EnumDescr PlanMethod
        {
            get
            {
                // The getter never returns null, so PlanMethod.EnumVal can be read before any
                // method is chosen.
                if (this.planMethod == null)
                {
                    this.planMethod = new EnumDescr();
                }
                return this.planMethod;
            }
            set
            {
                this.planMethod = value;
                // Like JobPlan, setting this raises the change event that reloads the grid once
                // the first load has finished.
                this.NotifyPropertyChanged("PlanMethod");
            }
        }

        // -------------------------- form events ----------------------------------------
        /// <summary>
        /// ConvertScheduleToPriceQuote_Loaded event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnConvertScheduleToPriceQuoteLoaded(object sender, RoutedEventArgs e)
        {
            List<EnumDescr> enumDescrList = EnumMessageBasicSettingHelper.GetEnumDescr(534);
            this.cbMethod.ItemsSource = enumDescrList;
            if (enumDescrList.Count > 0)
            {
                // Picks the method whose EnumVal is 4 as the default. If no such entry exists,
                // PlanMethod keeps its blank default.
                EnumDescr firstItem = enumDescrList.Where(et => et.EnumVal == 4).FirstOrDefault();
                if (firstItem != null)
                {
                    this.PlanMethod = firstItem;
                }
            }

            // The plan load runs after the method default is set. The first grid load therefore
            // waits until both the plan and the method are known.
            this.LoadDataForPlanCombobox();
        }
        /// <summary>
        /// OKButton_Click event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // Check condition to call method 
            if (!this.domainContext.IsSubmitting && !this.domainContext.IsLoading)
            {
                // Call method JobPriceConvertPlan of FetchDataDomainContext with criteria
                this.domainContext.JobPriceConvertPlan(this.PriceId, this.JobPlan.PlanId, this.chkOverwrite.IsChecked).Completed += new EventHandler(this.OnJobPriceConvertPlan);
            }
        }
        /// <summary>
        /// OnJobPriceConvertPlan
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnJobPriceConvertPlan(object sender, EventArgs e)
        {
            // if no error happen then close this popup window
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                // The dialog only closes when the convert call reports no error, so the user can
                // retry after a failure.
                this.DialogResult = true;
            }
        }
        /// <summary>
        /// CancelButton_Click event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            // close this popup window
            this.DialogResult = false;
        }
        /// <summary>
        /// Insert property changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void clInsert_ChangeCurrentCellValue(object sender, WorkBook.Client.Controls.WBDataGridColumns.WBCheckBoxColumnEventArgs e)
        {
            if (!this.IsBusy)
            {
                // Both buttons are disabled only while Select All or Deselect All is submitting.
                // The pending edit is committed only when neither bulk submit is running.
                if (this.btnSelectAll.IsEnabled && this.btnDeSelectAll.IsEnabled)
                {
                    this.dgWorkTable.CommitEdit();
                }

                // Submit changes to data base
                if (this.domainContext.HasChanges)
                {
                    this.domainContext.SubmitChanges();
                }
            }
        }
        /// <summary>
        /// SelectAll_Click event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SelectAll_Click(object sender, RoutedEventArgs e)
        {
            if (this.domainContext.WorkTableCopyJobPlanToPriceClients.Count > 0)
            {
                // Disabling both buttons stops a second bulk change from starting while this
                // submit is running. SubmitChangeToDomainService or its callback enables them
                // again.
                this.btnSelectAll.IsEnabled = false;
                this.btnDeSelectAll.IsEnabled = false;

                foreach (var item in this.domainContext.WorkTableCopyJobPlanToPriceClients)
                {
                    item.DoCopy = true;
                }

                SubmitChangeToDomainService();
            }
        }
        /// <summary>
        /// DeSelectAll_Click event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DeSelectAll_Click(object sender, RoutedEventArgs e)
        {
            if (this.domainContext.WorkTableCopyJobPlanToPriceClients.Count > 0)
            {
                // Same guard as in Select All, so the two bulk actions cannot overlap.
                this.btnSelectAll.IsEnabled = false;
                this.btnDeSelectAll.IsEnabled = false;

                foreach (var item in this.domainContext.WorkTableCopyJobPlanToPriceClients)
                {
                    item.DoCopy = false;
                }

                SubmitChangeToDomainService();
            }
        }

        /// <summary>
        /// OnGetJobPlanCompleted
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnGetJobPlanCompleted(Object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                this.cbPlan.ItemsSource = domainContext.JobPlans;
                if (this.domainContext.JobPlans.Count > 0)
                {
                    // Counts this completed load. The counter is checked in CheckAllLoadComplete
                    // through the JobPlan change event raised on the next line. The counter only
                    // moves when at least one plan exists; with no plans the grid never loads.
                    this.loadDataTime++;
                    this.JobPlan = this.domainContext.JobPlans.FirstOrDefault();
                }
            }
        }

        /// <summary>
        /// Load Plan data for Plan Combobox
        /// </summary>
        private void LoadDataForPlanCombobox()
        {
            this.domainContext.JobPlans.Clear();
            // Call method GetJobPlanQuery with criteria
            this.domainContext.Load(this.domainContext.GetJobPlanQuery(this.JobId.Value)).Completed += new EventHandler(this.OnGetJobPlanCompleted);
        }
        /// <summary>
        /// The grid load currently running, if any
        /// </summary>
        private LoadOperation gridLoadOperation;
        /// <summary>
        /// Load data for datagrid
        /// </summary>
        private void LoadDataForDataGrid()
        {
            if (this.gridLoadOperation != null && this.gridLoadOperation.CanCancel)
            {
                this.gridLoadOperation.Cancel();
            }
            this.domainContext.WorkTableCopyJobPlanToPriceClients.Clear();
            // Call method JobPlanCopyTask2BudgetPrepareDataQuery with criteria
            this.gridLoadOperation = this.domainContext.Load(this.domainContext.JobPlanCopyTask2BudgetPrepareDataQuery(this.JobPlan.PlanId, this.PlanMethod.EnumVal, null));
            this.gridLoadOperation.Completed += (s2, e2) =>
            {
                // Binds the collection again after the load. The collection is the same one bound
                // in the constructor.
                this.dgWorkTable.ItemsSource = this.domainContext.WorkTableCopyJobPlanToPriceClients;
            };
        }
        /// <summary>
        /// JobPlan_PropertyChanged event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void JobPlan_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // While isFirstLoad is true, property changes do not reload the grid. Only
            // CheckAllLoadComplete does the first load, which avoids a load with a blank plan or
            // method.
            if (!this.isFirstLoad)
            {
                // The grid reloads when either the method or the plan is set to a real value, not
                // only when both are.
                if ((this.PlanMethod != null && this.PlanMethod.EnumVal > 0) || (this.JobPlan != null && this.JobPlan.PlanId > 0))
                {
                    if (e.PropertyName == "PlanMethod" || e.PropertyName == "JobPlan")
                    {
                        this.LoadDataForDataGrid();
                    }
                }
            }

            // Runs on every property change. It only acts once loadDataTime has reached exactly 1.
            this.CheckAllLoadComplete();
        }

        private int loadDataTime = 0;
        /// <summary>
        /// Check if the data has been loaded completely
        /// </summary>
        private void CheckAllLoadComplete()
        { 
            // After the first plan load, this resets the counter, ends the first-load phase and
            // loads the grid once. After that, reloads come only from the handler above.
            if (this.loadDataTime == 1)
            {
                this.loadDataTime = 0;
                this.isFirstLoad = false;
                this.LoadDataForDataGrid();
            }
        }
        /// <summary>
        /// Submit change to domain service
        /// </summary>
        private void SubmitChangeToDomainService()
        {
            // If a submit is already running or nothing changed, no callback will fire. The
            // buttons are enabled again right away so they are not left disabled.
            if (!this.domainContext.IsSubmitting && this.domainContext.HasChanges)
            {
                this.domainContext.SubmitChanges().Completed += new EventHandler(ConvertScheduleToPriceQuote_Completed);
            }
            else
            {
                this.btnSelectAll.IsEnabled = true;
                this.btnDeSelectAll.IsEnabled = true;
            }
        }
        /// <summary>
        /// SubmitChange CallBack
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ConvertScheduleToPriceQuote_Completed(object sender, EventArgs e)
        {
            this.btnSelectAll.IsEnabled = true;
            this.btnDeSelectAll.IsEnabled = true;
        }
        #region CustomDataGrid Event

        /// <summary>
        /// Custom event handled when end editing on a cell in the custom data grid
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgWorkTable_CellEditEnded(object sender, System.Windows.Controls.DataGridCellEditEndedEventArgs e)
        {
            // Same as the checkbox handler: the edit is committed only when no bulk submit is
            // running, then any pending changes are saved.
            if (!this.IsBusy)
            {
                if (this.btnSelectAll.IsEnabled && this.btnDeSelectAll.IsEnabled)
                {
                    this.dgWorkTable.CommitEdit();
                }

                // Submit changes to data base
                if (this.domainContext.HasChanges)
                {
                    this.domainContext.SubmitChanges();
                }
            }
        }
        #endregion
    }
}
