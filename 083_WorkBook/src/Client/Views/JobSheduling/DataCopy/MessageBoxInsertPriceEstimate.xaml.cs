/*
 * A dialog that lets the user pick a price estimate for a job, preview and edit the task lines
 * generated from it, and then copy them into a plan. The constructor loads the job's prices and
 * team resources into one domain context. Selecting a price, or changing an option flag,
 * regenerates the preview lines through a query that carries those flags. Cell edits are submitted
 * at once, and OK invokes the copy with the plan id and the inactive flag, closing the dialog only
 * on success.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using WorkBook.Client.Controls.WBDataGridColumns;
// using WorkBook.Client.MainPages; (namespace held by no part)
using WorkBook.Server.Services.JobBook.Scheduling.DataCopy;
using WorkBook.Client.Helper;


namespace WorkBook.Client.Views.JobSheduling.DataCopy
{
    public partial class MessageBoxInsertPriceEstimate 
    {
        /// <summary>
        /// Each of the three option setters calls GetTaskData, so the preview is rebuilt whenever a
        /// flag changes. Only SuggestAEmployee and AutoStartEnd are saved to settings.
        /// </summary>
        public System.Nullable<bool> InsertOnlyNewLines
        {
            get { return insertOnlyNewLines; }
            set {
                insertOnlyNewLines = value;
                NotifyPropertyChanged("InsertOnlyNewLines");
                GetTaskData();
           }
        }

        public System.Nullable<bool> SuggestAEmployee
        {
            get { return suggestAEmployee; }
            set {
                suggestAEmployee = value;
                SettingHelper.UpdateAppSetting<bool>("InsertPriceEstimateSuggestAnEmployee", value);
                GetTaskData();
                NotifyPropertyChanged("SuggestAEmployee");
            }
        }

        public System.Nullable<bool> AutoStartEnd
        {
            get { return autoStartEnd; }
            set {
                autoStartEnd = value;
                SettingHelper.UpdateAppSetting<bool>("AutoStartEndUserSetting", value); 

                GetTaskData();
                NotifyPropertyChanged("AutoStartEnd");     
            }
        }

        public System.Nullable<bool> SetTheCurrentScheduleAsInactive
        {
            get { return setTheCurrentScheduleAsInactive; }
            set {
                setTheCurrentScheduleAsInactive = value;
                NotifyPropertyChanged("SetTheCurrentScheduleAsInactive");
            }
        }

        /// <summary>
        /// This single context holds the collections bound to both grids and to the resource
        /// column, so a Refresh or SubmitChanges covers all of them.
        /// </summary>
        private JobSchedulingTaskDataCopyDomainContext domainContext = new JobSchedulingTaskDataCopyDomainContext();

        private System.Nullable<bool> insertOnlyNewLines = false;
        /// <summary>
        /// Field initializers run before the constructor body, so both flags start from their saved
        /// settings without passing through the setters.
        /// </summary>
        private System.Nullable<bool> suggestAEmployee = SettingHelper.GetAppSetting<bool>("InsertPriceEstimateSuggestAnEmployee");
        private System.Nullable<bool> autoStartEnd = SettingHelper.GetAppSetting<bool>("AutoStartEndUserSetting");
        private System.Nullable<bool> setTheCurrentScheduleAsInactive = false;

        private int planId;
        private int jobId;

        public MessageBoxInsertPriceEstimate(int planId, int jobId)
        {
            InitializeComponent();

            this.priceDataGrid.ItemsSource = this.domainContext.JobPrices;

            
            this.planId = planId;
            this.jobId = jobId;

            // When the prices finish loading, the Completed handler auto-selects the price if it
            // is the only one.
            this.domainContext.Load(this.domainContext.GetJobPriceQuery(jobId)).Completed += MessageBoxInsertPriceEstimate_Completed;

            this.tasksDataGrid.ItemsSource = this.domainContext.JobPlanCopyFromPriceTmps;

            // Not awaited: the column is bound to the Resses collection, which fills in once the
            // load completes.
            this.domainContext.Load(this.domainContext.GetJobTeamResourcesQuery(jobId));
            ((WBAutoCompleteColumn)this.tasksDataGrid["ResourceWBA"]).ItemsSource = this.domainContext.Resses;

            // Runs before the asynchronous price load completes, so no price is selected yet and
            // this call only re-enables the window.
            this.GetTaskData();
        }

        private void GetTaskData()
        {
            // The window stays disabled until the refresh completes, or is re-enabled at once when
            // no price is selected. After the refresh it switches to the second tab.
            this.IsEnabled = false;
            JobPrice price = this.priceDataGrid.SelectedItem as JobPrice;
            if (price!=null)
            {
                (domainContext.Refresh(domainContext.GetJobPlanCopyFromPriceTmpQuery(price.PriceId, planId, InsertOnlyNewLines, SuggestAEmployee, AutoStartEnd)))
                    .Completed += (s3, e3) =>
                    {
                        this.IsEnabled = true;
                        this.PriceEstimateTabCtrl.SelectedIndex = 1;
                    };
            }
            else
            {
                this.IsEnabled = true;
            }

        }

        void MessageBoxInsertPriceEstimate_Completed(object sender, EventArgs e)
        {
            if (this.domainContext.JobPrices.Count==1)
            {
                // Selecting the row raises priceDataGrid_SelectionChanged, which loads the preview
                // for that price.
                this.priceDataGrid.SelectedIndex = 0;
            }
        }

        private void CancleButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
            this.Close();
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            JobPrice price = this.priceDataGrid.SelectedItem as JobPrice;
            if (price!=null)
            {
                // Both buttons stay disabled until the operation finishes so it cannot be invoked
                // twice. On error they are re-enabled and the dialog stays open.
                this.okButton.IsEnabled = false;
                this.cancleButton.IsEnabled = false;
                this.domainContext.JobPlanCopyFromPriceExecuteSP(this.planId, this.SetTheCurrentScheduleAsInactive)
                    .Completed += (s3, e3) =>
                    {
                        this.okButton.IsEnabled = true;            
                        this.cancleButton.IsEnabled = true;
                        if (!(s3 as System.ServiceModel.DomainServices.Client.InvokeOperation).HasError)
                        {
                            this.DialogResult = true;
                            this.Close();
                        }
                    };


                
            }
            else
            {              
                System.Windows.MessageBox.Show("Please select a Price estimate");
            }
        }

        private void tasksDataGrid_CellEditEnded(object sender, System.Windows.Controls.DataGridCellEditEndedEventArgs e)
        {
            // Edits made while a load or submit is in progress are not committed or submitted.
            if (!this.domainContext.IsLoading && !this.domainContext.IsSubmitting)
            {
                this.tasksDataGrid.CommitEdit();

                if (e.Column == this.tasksDataGrid["HoursColumn"])
                {
                    JobPlanCopyFromPriceTmp temp = ((System.Windows.FrameworkElement)e.Row).DataContext as JobPlanCopyFromPriceTmp;
                    // A negative hours value rejects every pending change in the context, not just
                    // this row, and nothing is submitted.
                    if (temp!=null && (temp.BookingHours<0 && temp.BookingHours!= null))
                    {
                        this.domainContext.RejectChanges();
                        return;
                    }
                }
                this.domainContext.SubmitChanges(); 
            }
        }

        private void priceDataGrid_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            this.GetTaskData();
        }

        private void btnAddAllAvaliableResource_Click(object sender, RoutedEventArgs e)
        {
            if (btnAddAllAvaliableResource.IsEnabled)
            {
                if (this.domainContext.IsSubmitting || this.domainContext.IsLoading) return;
                this.tasksDataGrid.CommitEdit();
                // Copies each line's suggested resource into ResourceId, swaps which button is
                // enabled, and submits all lines in one call.
                foreach (JobPlanCopyFromPriceTmp tmp in this.domainContext.JobPlanCopyFromPriceTmps)
                {
                    tmp.ResourceId = tmp.SuggestedResourceId;
                }

                this.btnAddAllAvaliableResource.IsEnabled = false;
                this.btnDeleteAllResource.IsEnabled = true;

                this.domainContext.SubmitChanges();
            }
        }

        private void btnDeleteAllResource_Click(object sender, RoutedEventArgs e)
        {
            if (btnDeleteAllResource.IsEnabled)
            {
                if (this.domainContext.IsSubmitting || this.domainContext.IsLoading) return;
                this.tasksDataGrid.CommitEdit();
                foreach (JobPlanCopyFromPriceTmp tmp in this.domainContext.JobPlanCopyFromPriceTmps)
                {
                    // The current resource is kept in SuggestedResourceId before being cleared, so
                    // "add all" can restore it later.
                    tmp.SuggestedResourceId = tmp.ResourceId;
                    tmp.ResourceId = null;
                }

                this.btnDeleteAllResource.IsEnabled = false;
                this.btnAddAllAvaliableResource.IsEnabled = true;

                this.domainContext.SubmitChanges();
            }
        }
    }
}
