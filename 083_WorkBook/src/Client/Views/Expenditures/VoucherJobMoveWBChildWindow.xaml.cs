/*
 * A dialog for moving voucher lines from one job to another job, picked by customer and job
 * number. The constructor binds the grid and both combo boxes to collections of a single domain
 * context. Setting currentCustomer reloads the job list. The caller must set SessionNum and then
 * call PrepareLoadData; the job lookup leads on to LoadData, which loads the move rows and then
 * the customers. Choosing a customer loads its jobs, and loading jobs selects the first one. Row
 * edits are submitted as they happen, OK submits and then runs the move, and closing without a
 * true result cancels the session on the server.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using wb = WorkBook.Client.Helper;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.JobBook.JobExpenditure;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Controls.WBDataGridColumns;


namespace WorkBook.Client.Views.Expenditures
{
    public partial class VoucherJobMoveWBChildWindow : WBChildWindow
    {
        #region Properties

        /// <summary>
        /// The one context shared by every handler; its IsLoading and IsSubmitting flags decide
        /// whether clicks and edits are acted on.
        /// </summary>
        private JobExpenditureDomainContext domainContext;
        private Job selectedJob;
        public Job SelectedJob
        {
            get { return selectedJob; }
            // Sets the title to the resource text followed by the job ID and name, such as "<text>
            // 1234 - Name", or to the resource text alone when the job is null.
            set { selectedJob = value;
            if (SelectedJob != null)
            {
                this.Title =
                    string.Format("{0} {1} - {2}", WorkBook.SharedResources.Language.Strings.
                    IDS_VIEWS_EXPENDITURES_VOUCHERMOVEJOBWBCHILDWINDOW_WBCHILDWINDOW_MOVEJOBVOUCHERFROMJOB,
                    SelectedJob.JobID, SelectedJob.JobNavn);
            }
            else
            {
                this.Title =
                    WorkBook.SharedResources.Language.Strings.
                    IDS_VIEWS_EXPENDITURES_VOUCHERMOVEJOBWBCHILDWINDOW_WBCHILDWINDOW_MOVEJOBVOUCHERFROMJOB;
            }
            }
        }

        /// <summary>
        /// The target job; null means none is chosen, and OK validation then marks the job combo
        /// box.
        /// </summary>
        private int? _currentJob;

        public int? currentJob
        {
            get { return _currentJob; }
            set {_currentJob = value;
            NotifyPropertyChanged("currentJob");}
        }

        private int? _currentCustomer;

        public int? currentCustomer
        {
            get { return _currentCustomer; }
            // Each set calls LoadJobs, even when the value is unchanged, so
            // OnGetCustomersCompleted reloads jobs every time it assigns a customer.
            set
            {_currentCustomer = value;
            NotifyPropertyChanged("currentCustomer");
            LoadJobs();
            }
        }

        /// <summary>
        /// Passed as the date argument of JobVouchMoveExecute; LoadData resets it to today's date
        /// at midnight.
        /// </summary>
        private DateTime? includePaymentUntilToday;
        public DateTime? IncludePaymentUntilToday
        {
            get { return includePaymentUntilToday; }
            set { includePaymentUntilToday = value;
            NotifyPropertyChanged("IncludePaymentUntilToday"); }
        }

        /// <summary>
        /// Needed before LoadData, whose (int) cast throws when it is null; the select-all handlers
        /// also filter rows by it.
        /// </summary>
        public int? SessionNum { get; set; }

        /// <summary>
        /// The source job; PrepareLoadData casts it to int, so it must not be null there.
        /// </summary>
        public int? SelectedJobId { get; set; }

        /// <summary>
        /// True while the header checkbox updates every row, so MoveAllCheckBox_CheckChanged does
        /// not submit once per row.
        /// </summary>
        bool IsComitting;
        #endregion
        /// <summary>
        /// InitializeComponent must run first, because the named controls used below stay null
        /// until it has run.
        /// </summary>
        public VoucherJobMoveWBChildWindow(int? CurrentJobId, int CurrentCustId )
        {
            SelectedJobId = CurrentJobId;
            IsComitting = false;
            InitializeComponent();
            domainContext = new JobExpenditureDomainContext();
            domainContext.PropertyChanged += domainContext_PropertyChanged;
            CustomerAutoCompleteCombobox.ItemsSource = domainContext.GetVoucherMoveCustomerListResults;
            JobNoAutoCompleteCombobox.ItemsSource = domainContext.GetVoucherMoveJobListResults;
            MainCustomDataGrid.ItemsSource = domainContext.VendInvDtlMoveDtls;
            // Assigning the customer here starts the first job load straight away, using the
            // current state of AllCheckBox.
            currentCustomer = CurrentCustId;
            // Hooked here so every way of closing goes through the cancel check.
            this.Closing += VoucherJobMoveWBChildWindow_Closing;
        }

        private void domainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Disables the whole window while any load or submit is running and enables it again
            // when both have finished.
            this.IsEnabled = !domainContext.IsLoading && !domainContext.IsSubmitting;
        }

        /// <summary>
        /// The two calls run independently and may finish in either order; only the job lookup
        /// leads on to LoadData.
        /// </summary>
        public void PrepareLoadData()
        {
            domainContext.IsValidUserToEnableAllowCheckBox((int)SelectedJobId).Completed += OnIsValidUserToEnableAllowCheckBoxCompleted;
            domainContext.GetJob(SelectedJobId).Completed += OnGetJobCompleted;
        }

        void OnGetJobCompleted(object sender, EventArgs e)
        {
            // CheckError returning true means the operation failed, so the handler stops without
            // using its value.
            if (WorkBook.Client.Helper.RIAHelper.CheckError(sender as OperationBase))
                return;

            var result = (sender as InvokeOperation<Job>).Value;
            // Sets the title before the rows and customers are loaded.
            SelectedJob = result;
            LoadData();
        }

        void OnIsValidUserToEnableAllowCheckBoxCompleted(object sender, EventArgs e)
        {
            if (WorkBook.Client.Helper.RIAHelper.CheckError(sender as OperationBase))
                return;

            var result = (sender as InvokeOperation<bool>).Value;
            AllCheckBox.IsEnabled = result;
        }

        public void LoadData()
        {
            IncludePaymentUntilToday=DateTime.Now.Date;
            // The old rows are cleared first so that rows from an earlier load do not stay in the
            // grid.
            domainContext.VendInvDtlMoveDtls.Clear();
            domainContext.Load(domainContext.GetVendInvDtlMoveDtlsQuery((int)SessionNum)).Completed += OnGetVendInvDtlMoveDtlsCompleted;
            LoadCustomers();
        }

        private void LoadCustomers()
        {
            // The list and the validation mark are cleared before reloading; the query includes
            // the AllCheckBox state, which widens or narrows the customers offered.
            domainContext.GetVoucherMoveCustomerListResults.Clear();
            wb::ValidationHelper.ClearValidation(CustomerAutoCompleteCombobox);
            domainContext.Load(domainContext.GetCustomersQuery(SelectedJobId, AllCheckBox.IsChecked.Value)).
                Completed += OnGetCustomersCompleted;
        }
        #region Events
        void OnGetVendInvDtlMoveDtlsCompleted(object sender, EventArgs e)
        {
            if (WorkBook.Client.Helper.RIAHelper.CheckError(sender as OperationBase))
                return;

            // Selects the first row only when the load returned any.
            if (domainContext.VendInvDtlMoveDtls.Count>0)
            {
                MainCustomDataGrid.SelectedIndex = 0;
            }
        }

        void OnGetCustomersCompleted(object sender, EventArgs e)
        {
            if (WorkBook.Client.Helper.RIAHelper.CheckError(sender as OperationBase))
                return;

           
            // Keeps the current customer if it is still in the list, otherwise takes the first
            // entry, otherwise null. Example: current 42 with list [7, 9] gives 7. Each assignment
            // triggers LoadJobs.
            if (domainContext.GetVoucherMoveCustomerListResults.Count>0)
            {
            var result = domainContext.GetVoucherMoveCustomerListResults.FirstOrDefault(x => x.CustId == currentCustomer);

            if (result != null)
                currentCustomer = result.CustId;
            else
            {
                GetVoucherMoveCustomerListResult item = domainContext.GetVoucherMoveCustomerListResults.FirstOrDefault();
                if (item != null)
                    currentCustomer = item.CustId;
                else
                    currentCustomer = null;
            }
            }
            else
                currentCustomer = null;
        }

        private void OnGetJobsCompleted(object sender, EventArgs e)
        {
            if (WorkBook.Client.Helper.RIAHelper.CheckError(sender as OperationBase))
                return;

           
            
            // The first job is always chosen; the job combo box is enabled only when at least one
            // job came back.
            if (domainContext.GetVoucherMoveJobListResults.Count > 0)
            {
                JobNoAutoCompleteCombobox.IsEnabled = true;

                GetVoucherMoveJobListResult result =
                  domainContext.GetVoucherMoveJobListResults.
                  FirstOrDefault();

            

                if (result != null)
                    currentJob = result.JobId;
                else
                    currentJob = null;
            }
            else
            {
                  JobNoAutoCompleteCombobox.IsEnabled = false;
                  currentJob = null;
            }
        }

        private void OnClickOKButton(object sender, RoutedEventArgs e)
        {
            // A click made while a load or submit is running is ignored.
            if (domainContext.IsLoading || domainContext.IsSubmitting)
                return;

            // Each Validate call marks its control and clears valid when its condition is true;
            // all three run, so every missing value is shown at once.
            bool valid = true;
            wb::ValidationHelper.Validate(CustomerAutoCompleteCombobox, currentCustomer == null,
                WorkBook.SharedResources.Language.Strings.IDS_VALUE_REQUIRED, ref valid);

            wb::ValidationHelper.Validate(JobNoAutoCompleteCombobox, currentJob == null,
                WorkBook.SharedResources.Language.Strings.IDS_VALUE_REQUIRED, ref valid);

            wb::ValidationHelper.Validate(PostingDateCustomeDatePicker, IncludePaymentUntilToday == null,
                WorkBook.SharedResources.Language.Strings.IDS_VALUE_REQUIRED, ref valid);

            if (valid)
            {
                // Commits any cell still being edited, so its value reaches the entity before the
                // submit.
                MainCustomDataGrid.CommitEdit();
                   domainContext.SubmitChanges().Completed += (s2, e2) =>
                {
                       if (WorkBook.Client.Helper.RIAHelper.CheckError(s2 as OperationBase))
                           return;
                       // The move runs only after pending row edits have been saved, and it is
                       // given the session, the target job, the date and the comment.
                       domainContext.JobVouchMoveExecute
                   (SessionNum, currentJob, IncludePaymentUntilToday.Value, CommentTextBox.Text,null).Completed += OnJobVouchMoveExecuteCompleted;    
                };
              
               
            }
        }

        private void OnJobVouchMoveExecuteCompleted(object sender, EventArgs e)
        {
            if (WorkBook.Client.Helper.RIAHelper.CheckError(sender as OperationBase))
                return; 
            // A true result makes the Closing handler skip the cancel call.
            DialogResult = true;
            this.Close();
        }
        private void OnClickCancelButton(object sender, RoutedEventArgs e)
        {
             DialogResult = false;
            this.Close();
        }
        #endregion

        private void VoucherJobMoveWBChildWindow_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Cancel sets false, and other ways of closing leave the result null; both tell the
            // server to cancel the move for this session.
            if (DialogResult == false || DialogResult == null)
            {
                domainContext.CancelJobMoveExcute(SessionNum);
            }
        }

        private void OnClickSelectAllButton(object sender, RoutedEventArgs e)
        {
            if (!domainContext.IsLoading && !domainContext.IsSubmitting)
            {
                // Only rows of this session are changed; each is marked to move in full, with both
                // net and sale amounts copied, and then submitted.
                IEnumerable<VendInvDtlMoveDtl> result = domainContext.VendInvDtlMoveDtls.Where(ve =>
                ve.SessionNum == SessionNum);

                foreach (VendInvDtlMoveDtl item in result)
                {
                    item.AmtMoveAll = true;
                    item.AmtNetMove = item.AmtNet;
                    item.AmtSaleMove = item.AmtSale;
                }

                RIAHelper.SubmitChangesAndHandleErrors(domainContext);
            }
        }

        private void OnClickSelectAllOffButton(object sender, RoutedEventArgs e)
        {
            if (!domainContext.IsLoading && !domainContext.IsSubmitting)
            {
                IEnumerable<VendInvDtlMoveDtl> result = domainContext.VendInvDtlMoveDtls.Where(ve =>
                ve.SessionNum == SessionNum);

                foreach (VendInvDtlMoveDtl item in result)
                {
                    // Unmarks every row of this session and clears both move amounts before
                    // submitting.
                    item.AmtMoveAll = false;
                    item.AmtNetMove = null;
                    item.AmtSaleMove = null;
                }

                RIAHelper.SubmitChangesAndHandleErrors(domainContext);
            }
        }
        private void LoadJobs()
        {
            // With no customer the method returns at once, and the current job list and its
            // validation mark stay as they are.
            if (!currentCustomer.HasValue)
                return;
            domainContext.GetVoucherMoveJobListResults.Clear();
            wb::ValidationHelper.ClearValidation(JobNoAutoCompleteCombobox);
            domainContext.Load(domainContext.GetJobsQuery(currentCustomer, SelectedJobId,AllCheckBox.IsChecked.Value)).
                Completed += OnGetJobsCompleted;
        }

        private void MoveAllCheckBox_CheckChanged(object sender, WBCheckBoxColumnEventArgs e)
        {
            // Skipped while the header checkbox is updating all rows.
            if (IsComitting)
                return;
            // Acts only when there are unsaved changes and no load or submit is running.
            if (domainContext.HasChanges && !domainContext.IsLoading && !domainContext.IsSubmitting)
            {
                VendInvDtlMoveDtl item = e.DataItem as VendInvDtlMoveDtl;

                // Checked moves the full net amount; unchecked clears the amount.
                if (item.AmtMoveAll)
                {
                    item.AmtNetMove = item.AmtNet;
                }
                else
                    item.AmtNetMove = null;

               

                MainCustomDataGrid.CommitEdit();
                RIAHelper.SubmitChangesAndHandleErrors(domainContext);

            }
        }

        private void OnClickAllCheckBox(object sender, RoutedEventArgs e)
        {
            // Resets the job and disables its combo box; the customer reload then picks a
            // customer, which reloads jobs and enables the combo box again if any jobs are found.
            currentJob = null;
            JobNoAutoCompleteCombobox.IsEnabled = false;
            LoadCustomers();
        }

        private void OnLostFocusPostingDateCustomeDatePicker(object sender, RoutedEventArgs e)
        {
            // Clears the required-value mark set by OK validation once the user leaves the
            // control.
            wb::ValidationHelper.ClearValidation(PostingDateCustomeDatePicker);
        }

        private void OnLostFocusJobNoAutoCompleteCombobox(object sender, RoutedEventArgs e)
        {
            wb::ValidationHelper.ClearValidation(JobNoAutoCompleteCombobox);
        }

        private void OnLostFocusCustomerAutoCompleteCombobox(object sender, RoutedEventArgs e)
        {
            wb::ValidationHelper.ClearValidation(CustomerAutoCompleteCombobox);
        }

        private void OnChangeCurrentCellValueMoveAllDataGridColumn(object sender, RoutedEventArgs e)
        {
            // The flag is set around the loop so the per-row handler stays silent, and a single
            // submit follows. Unlike the select-all button, rows are not filtered by session and
            // sale amounts are left unchanged.
            IsComitting = true;
            IEnumerable<VendInvDtlMoveDtl> MoveAllItems = MainCustomDataGrid.ItemsSource as IEnumerable<VendInvDtlMoveDtl>;
            foreach (VendInvDtlMoveDtl item in MoveAllItems)
            {
                if (((CheckBox)sender).IsChecked.Value)
                {
                    item.AmtMoveAll = true;
                    item.AmtNetMove = item.AmtNet;
                }
                else
                {
                    item.AmtMoveAll = false;
                    item.AmtNetMove = null;
                }
            }
            MainCustomDataGrid.CommitEdit();
            RIAHelper.SubmitChangesAndHandleErrors(domainContext);
            IsComitting = false;
           
        }

        /// <summary>
        /// Keeps the move flag and the move amount consistent after a cell edit, acting on the
        /// selected row.
        /// </summary>
        private void MainCustomDataGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            if (domainContext.HasChanges && !domainContext.IsSubmitting && 
                MainCustomDataGrid.SelectedItem!=null)
            {
                VendInvDtlMoveDtl item = MainCustomDataGrid.SelectedItem as VendInvDtlMoveDtl;

                if (e.Column is WBButtonCheckBoxColumn)
                {
                    if (item.AmtMoveAll)
                    {
                        // Caps the move amount at the net amount, taking the sign into account.
                        // Examples: net 100 with move 150 gives 100, and net -50 with move -80
                        // gives -50. A comparison against a null move amount is false, so null is
                        // tested on its own and also set to the full net amount.
                        if (item.AmtNet > 0)
                        {
                            if (item.AmtNet < item.AmtNetMove || item.AmtNetMove == null)
                                item.AmtNetMove = item.AmtNet;
                        }
                        else if (item.AmtNet > item.AmtNetMove || item.AmtNetMove == null)
                            item.AmtNetMove = item.AmtNet;
                    }
                    else
                        item.AmtNetMove = null;
                }
                 if (e.Column is WBDecimalColumn)
                {
                    // Clearing the amount unmarks the row; entering any amount marks it and caps
                    // the amount in the same way as above.
                    if (item.AmtNetMove == null)
                        item.AmtMoveAll = false;
                    else
                    {
                        item.AmtMoveAll = true;
                        if (item.AmtNet > 0)
                        {
                            if (item.AmtNet < item.AmtNetMove || item.AmtNetMove == null)
                                item.AmtNetMove = item.AmtNet;
                        }
                        else if (item.AmtNet > item.AmtNetMove || item.AmtNetMove == null)
                            item.AmtNetMove = item.AmtNet;
                    }

                }
                   // Only commits the grid edit; these changes are not submitted here and stay
                   // pending until the next submit.
                   MainCustomDataGrid.CommitEdit();
 
            }
        }
    }
}
