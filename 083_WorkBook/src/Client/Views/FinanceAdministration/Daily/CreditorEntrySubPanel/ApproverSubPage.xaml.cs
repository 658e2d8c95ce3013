/*
 * Shows the approvers of the selected creditor invoice in one of two grids, a primary list or a
 * full details list, chosen by two radio buttons. Setting SelectedParentRow clears the stored
 * approver and starts a load. OnLoadData empties both entity sets, may first call
 * RefreshVendInvApprover on the server, and then loads the list that matches whichever grid is
 * visible. Picking a grid row stores approverId and approverName, which the add, move, remove and
 * message actions use; each of these reloads with OverwriteData once it succeeds. Only the
 * priority cell of a row with no ApproveDate can be edited; its value is clamped to 1–99 and
 * submitted.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry;
using WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment;
using VendInv = WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment.VendInv; // the creditor invoice of the pages beside it
using WorkBook.Client.Helper;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.UI.Infrastructure.View;
using System.Windows.Media;

namespace WorkBook.Client.Views.FinanceAdministration.Daily.CreditorEntrySubPanel
{
    public partial class ApproverSubPage : BaseUserControlView
    {
        #region [ Declarations ]
        /// <summary>
        /// This page's own context holds both approver entity sets bound to the grids, and its
        /// IsLoading and IsSubmitting flags drive IsBusy.
        /// </summary>
        private CreditorInvoiceEntrySubGridDomainContext domainContext = new CreditorInvoiceEntrySubGridDomainContext();
        /// <summary>
        /// A value of 0 means no approver has been picked; the remove and send-message buttons do
        /// nothing while it is 0.
        /// </summary>
        private int approverId = 0;
        private string approverName = "";
        /// <summary>
        /// When true, the next OnLoadData runs the server refresh before loading even for a
        /// non-user request. The flag is reset only inside that branch, so it stays set if a load
        /// returns early because the page is inactive, busy or has no parent row.
        /// </summary>
        private bool refreshApprovers = false;
        public bool RefreshApprovers
        {
            get { return refreshApprovers; }
            set { refreshApprovers = value; }
        }

        /// <summary>
        /// Holds the CompId of the picked row, not a row index. It is set to null on each
        /// successful load and whenever the parent row changes.
        /// </summary>
        private int? _selectedRow;
        public int? SelectedRow
        {
            get
            {
                return _selectedRow;
            }
            set
            {
                _selectedRow = value;
                NotifyPropertyChanged("SelectedRow");
            }
        }

        public VendInv SelectedParentRow
        {
            get { return (VendInv)GetValue(SelectedParentRowProperty); }
            set { SetValue(SelectedParentRowProperty, value); }
        }
        public static readonly DependencyProperty SelectedParentRowProperty = DependencyProperty.Register(
            "SelectedParentRowProperty",
            typeof(VendInv),
            typeof(ApproverSubPage),
            new PropertyMetadata((ss, ee) =>
            {
                var uc = ss as ApproverSubPage;
                if (uc == null) return;

                // Only invoices with VouchStat 20 or lower get the forced server refresh; higher
                // statuses keep whatever the flag already was.
                if (uc.SelectedParentRow != null && uc.SelectedParentRow.VouchStat <= 20)
                    uc.refreshApprovers = true;

                // The stored approver is cleared so the buttons cannot act on an approver from the
                // previously selected invoice.
                uc.approverId = 0;
                uc.approverName = "";
                uc.SelectedRow = null;
                uc.LoadData(LoadDataOperationArgs.UserRequest);
            }));
        #endregion
        public ApproverSubPage()
        {
            NewLoadDataMethod = true;
            // Busy tracking is hooked up before any load can start, so IsBusy follows every load
            // and submit made through this context.
            domainContext.PropertyChanged += domainContext_PropertyChanged;

            InitializeComponent();

            // The primary list is the default view, which matches the detailed grid being
            // collapsed below.
            primaryListRad.IsChecked = true;
          
            //subscribe to todo submenu selection changed event
            MainPage.Instance.Menu.TodoSubMenu.OnResourceSelectorSelectionChanged += TodoSubMenu_OnResourceSelectorSelectionChanged;

            // The grids are bound to the live entity collections, so Clear and Load update them in
            // place; the detailed grid's source is later replaced by a filtered query in
            // PostingsSubPage_Completed.
            SimpleApproveGrid.ItemsSource = domainContext.VendInvApproverPrimaryLists;
            DetailedApproveGrid.ItemsSource = domainContext.VendInvApproverAllDetailsLists;
            DetailedApproveGrid.Visibility = Visibility.Collapsed;
        }
        #region [ Initialisation ]
        /// <summary>
        /// Runs only while the page is active and does its work on the dispatcher. Setting
        /// SelectedParentRow to null fires the change callback, whose load then clears the lists
        /// and stops at the null check.
        /// </summary>
        private void TodoSubMenu_OnResourceSelectorSelectionChanged()
        {
            if (this.IsActive)
                this.Dispatcher.BeginInvoke(new Action(() =>
                {
                    this.SelectedParentRow = null;
                    domainContext.VendInvApproverPrimaryLists.Clear();
                    domainContext.VendInvApproverAllDetailsLists.Clear();
                }));
        }
        
        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            // An inactive page does not load; it is only marked dirty.
            if (!this.IsActive)
            {
                this.IsDirty = true;
                return;
            }
            #region [ Clear previous data, disable check box state ]
            // The include-deleted checkbox is usable only in detailed mode.
            IsDeletedCheckBox.IsEnabled = detailedListRad.IsChecked.Value;
            
            // Both lists are emptied before the null and busy guard, so a busy page still shows
            // empty grids while no new load starts.
            domainContext.VendInvApproverPrimaryLists.Clear();
            domainContext.VendInvApproverAllDetailsLists.Clear();

            if (SelectedParentRow == null || IsBusy) return;
            #endregion
            //call the refresh SP and LOAD the new data
            if (refreshApprovers || e == LoadDataOperationArgs.UserRequest)
            {
                refreshApprovers = false;
                IsBusy = true;

                // The completion handler checks SelectedParentRow again because it may have been
                // cleared during the server call. It reads the grid visibility and parent row as
                // they are at completion time, not as they were when the call was made.
                domainContext.RefreshVendInvApprover(SelectedParentRow.CompId, SelectedParentRow.VouchNo).Completed += (s2, e2) =>
                {
                    IsBusy = false;
                    if (SelectedParentRow == null) return;

                    if (SimpleApproveGrid.Visibility == Visibility.Visible)
                        domainContext.Load<VendInvApproverPrimaryList>(domainContext.GetVendInvApproverPrimaryListQuery(SelectedParentRow.CompId, SelectedParentRow.VouchNo))
                            .Completed += PostingsSubPage_Completed;
                    else
                        domainContext.Load<VendInvApproverAllDetailsList>(domainContext.GetVendInvApproverAllDetailsListQuery(SelectedParentRow.CompId, SelectedParentRow.VouchNo))
                         .Completed += PostingsSubPage_Completed;
                };
            }
            else
            {
                // Without the flag or a user request, the stored list is loaded directly with no
                // server refresh.
                if (SimpleApproveGrid.Visibility == Visibility.Visible)
                    domainContext.Load<VendInvApproverPrimaryList>(domainContext.GetVendInvApproverPrimaryListQuery(SelectedParentRow.CompId, SelectedParentRow.VouchNo))
                        .Completed += PostingsSubPage_Completed;
                else
                    domainContext.Load<VendInvApproverAllDetailsList>(domainContext.GetVendInvApproverAllDetailsListQuery(SelectedParentRow.CompId, SelectedParentRow.VouchNo))
                     .Completed += PostingsSubPage_Completed;
            }
        }

        /// <summary>
        /// Calls OnLoadData directly, so the server refresh runs only if refreshApprovers is
        /// already set.
        /// </summary>
        public void externalRefresh()
        {
            OnLoadData(LoadDataOperationArgs.ExternalRefresh);
        }

        /// <summary>
        /// This is the shared completion handler for both list loads. On success it drops
        /// SelectedRow, while approverId and approverName keep their values. In detailed mode it
        /// reapplies the deleted filter by replacing ItemsSource: with the box unchecked only rows
        /// where IsDeleted is false are shown.
        /// </summary>
        void PostingsSubPage_Completed(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as System.ServiceModel.DomainServices.Client.OperationBase))
            {
                SelectedRow = null;

                if (SimpleApproveGrid.Visibility != Visibility.Visible)
                {
                    //filter the contents
                    if (!IsDeletedCheckBox.IsChecked.Value)
                        DetailedApproveGrid.ItemsSource = domainContext.VendInvApproverAllDetailsLists.Where(x => !x.IsDeleted);
                    else
                        DetailedApproveGrid.ItemsSource = domainContext.VendInvApproverAllDetailsLists.AsQueryable();
                }
            }
        }

        void domainContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // IsBusy stays true as long as the context is either loading or submitting.
            IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
        }
        #endregion
        #region [ Button Methods ]
        #region [ Add Approve ]
        
        private void AddApproverManualButton_Click(object sender, RoutedEventArgs e)
        {
            if (SelectedParentRow == null) return;

            // The dialog receives the voucher number and company of the current invoice.
            CreditorInvoiceEntryAddApproverMessageBox messageBox = new CreditorInvoiceEntryAddApproverMessageBox(SelectedParentRow.VouchNo,SelectedParentRow.CompId);
            messageBox.Closed += messageBox_Closed;
            messageBox.Show();
        }

        /// <summary>
        /// This handler is shared by the add, move and message dialogs. The page reloads only when
        /// DialogResult is true; a null or false result leaves the grids unchanged.
        /// </summary>
        void messageBox_Closed(object sender, EventArgs e)
        {
            WBChildWindow messageBox = sender as WBChildWindow;

            if (messageBox.DialogResult != null)
            {
                if (messageBox.DialogResult.Value)
                {
                    OnLoadData(LoadDataOperationArgs.OverwriteData);
                }
            }
        }
        #endregion
        #region [ Move Approver ]
        private void MoveApproverButton_Click(object sender, RoutedEventArgs e)
        {
           if (SelectedParentRow == null) return;

           // approverId is passed as it is stored, including 0 when no row has been picked.
           CreditorInvoiceEntryMoveApprovalMessageBox messageBox = new CreditorInvoiceEntryMoveApprovalMessageBox(SelectedParentRow.VouchNo, approverId ,SelectedParentRow.CompId);
                messageBox.Closed += messageBox_Closed;
                messageBox.Show();  
        }
        #endregion
        #region [ Delete Approver ]
        private void RemoveApproverButton_Click(object sender, RoutedEventArgs e)
        {
            if (approverId == 0 || SelectedParentRow == null) return;

            // The current user's ID is sent with the company, voucher and approver. A successful
            // removal reloads with OverwriteData, which runs the server refresh only if
            // refreshApprovers is set.
            domainContext.DestroyApprover(SelectedParentRow.CompId,MainPage.Instance.CurrentAccount.UserID ,SelectedParentRow.VouchNo, approverId)
                .Completed += RemoveApproverButton_Completed;
        }

        void RemoveApproverButton_Completed(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as System.ServiceModel.DomainServices.Client.OperationBase))
            {
                OnLoadData(LoadDataOperationArgs.OverwriteData);
            }
        }
        #endregion
        #region [ Send Approve Message ]

        private void SendMessageButton_Click(object sender, RoutedEventArgs e)
        {
            // Both the name and the ID must have been set by a grid selection before the dialog
            // opens.
            if (approverName == "" || approverId == 0) return;

            CreditorInvoiceEntryMessageToApproverMessageBox messageBox = new CreditorInvoiceEntryMessageToApproverMessageBox(SelectedParentRow.VouchNo, approverName, approverId,SelectedParentRow.CompId);
            messageBox.Closed += messageBox_Closed;
            messageBox.Show();            
        }
        #endregion
        #region [ Gleading ]
        /// <summary>
        /// When a user selects a row in the grid, stores the selected approver
        /// </summary>
        private void ApproveGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The selection is read from the grid of the active mode. A null or wrong-typed
            // selection, for example after the lists are cleared, returns early and keeps the
            // previously stored approver.
            if (primaryListRad.IsChecked.HasValue && primaryListRad.IsChecked.Value)
                {
                    #region [ primary List ]
                    if (SimpleApproveGrid.SelectedItem == null || !(SimpleApproveGrid.SelectedItem is VendInvApproverPrimaryList)) return;
                    var viapList = (VendInvApproverPrimaryList)SimpleApproveGrid.SelectedItem;
                    SelectedRow = viapList.CompId;
                    approverId = viapList.ResourceID;
                    approverName = viapList.ApproverName;
                    #endregion
                }
                else
                {
                    #region [ All Grid ]
                    if (DetailedApproveGrid.SelectedItem == null || !(DetailedApproveGrid.SelectedItem is VendInvApproverAllDetailsList)) return;
                    var viaaList = (VendInvApproverAllDetailsList)DetailedApproveGrid.SelectedItem;
                    SelectedRow = viaaList.CompId;
                    approverId = viaaList.ResourceID;
                    approverName = viaaList.ApproverName;
                    #endregion
                }
        }
        /// <summary>
        /// Sets the detailed grid to visible and primary to collapsed
        /// </summary>
        private void primaryListRad_Unchecked(object sender, RoutedEventArgs e)
        {
            // Visibility has to change before OnLoadData, because OnLoadData picks which list to
            // load by checking SimpleApproveGrid.Visibility.
            DetailedApproveGrid.Visibility = Visibility.Visible;
            SimpleApproveGrid.Visibility = Visibility.Collapsed;
            OnLoadData(LoadDataOperationArgs.OverwriteData);
            #region [ Enable Checkbox ]

            // The checkbox state is set again after the reload from the radio button's current
            // value.
            IsDeletedCheckBox.IsEnabled = detailedListRad.IsChecked.Value;
            #endregion
        }
        /// <summary>
        /// Sets the primary grid to visible and detailed to collapsed
        /// </summary>
        private void detailedListRad_Unchecked(object sender, RoutedEventArgs e)
        {
            // Mirrors primaryListRad_Unchecked. The primary grid must be visible before the reload
            // so that the primary list is the one loaded.
            DetailedApproveGrid.Visibility = Visibility.Collapsed;
            SimpleApproveGrid.Visibility = Visibility.Visible;
            OnLoadData(LoadDataOperationArgs.OverwriteData);
            #region [ Enable Checkbox ]

            IsDeletedCheckBox.IsEnabled = detailedListRad.IsChecked.Value;
            #endregion
        }

        /// <summary>
        /// Toggle Include Deleted Rows from Grid
        /// </summary>
        private void IsDeletedCheckBox_Checked(object sender, RoutedEventArgs e)
        {
            //filter the contents
            #region [ NEW SET IF NOT ALREADY DONE ]
            if (!IsDeletedCheckBox.IsChecked.Value)            
                DetailedApproveGrid.ItemsSource = domainContext.VendInvApproverAllDetailsLists.Where(x => !x.IsDeleted);            
            else            
                DetailedApproveGrid.ItemsSource = domainContext.VendInvApproverAllDetailsLists.AsQueryable();
            #endregion
        }

        /// <summary>
        /// Deleted rows, which show only when the include-deleted box is checked, get a translucent
        /// dark red background: alpha 50 of 255, red 100.
        /// </summary>
        private void DetailedApproveGrid_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            var Item = ((FrameworkElement)e.Row).DataContext as VendInvApproverAllDetailsList;

            if (Item.IsDeleted)
            {
                e.Row.Background = new SolidColorBrush(Color.FromArgb(50, 100, 0, 0));
            }

      
        }

        private void SimpleApproveGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // Only edits to the priority column are handled; edits to other columns are ignored
            // here.
            if (e.Column == SimpleApproveGrid["SimplePriority"])
            {
                if (SimpleApproveGrid.SelectedItem == null) return;

                VendInvApproverPrimaryList approver = SimpleApproveGrid.SelectedItem as VendInvApproverPrimaryList;
                // Priority is clamped to the range 1–99, for example 0 becomes 1 and 150 becomes
                // 99; a null priority is left as it is.
                if (approver.Priority < 1 && approver.Priority != null) approver.Priority = 1;
                if (approver.Priority > 99 && approver.Priority != null) approver.Priority = 99;

                SimpleApproveGrid.CommitEdit();
                
                // The change is submitted only while the context is idle; otherwise HasChanges
                // stays true and this call does not submit. Unlike the detailed grid, there is no
                // reload after the submit.
                if (domainContext.HasChanges && !domainContext.IsSubmitting && !domainContext.IsLoading)
                {
                    //resubmit
                    domainContext.SubmitChanges();
                }
                
            }
        }

        private void DetailedApproveGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            if (e.Column == DetailedApproveGrid["DetailedPriority"])
            {
                if (DetailedApproveGrid.SelectedItem == null) return;

                VendInvApproverAllDetailsList approver = DetailedApproveGrid.SelectedItem as VendInvApproverAllDetailsList;
                // Uses the same 1–99 clamp as the primary grid, and null is left untouched.
                if (approver.Priority < 1 && approver.Priority != null) approver.Priority = 1;
                if (approver.Priority > 99 && approver.Priority != null) approver.Priority = 99;

                DetailedApproveGrid.CommitEdit();
                
                if (domainContext.HasChanges && !domainContext.IsSubmitting && !domainContext.IsLoading)
                {
                    //resubmit
                    domainContext.SubmitChanges()
                        .Completed += (s2, e2) =>
                        {
                            // Reloading after the submit refreshes the grid from the server and
                            // reapplies the deleted filter.
                            OnLoadData(LoadDataOperationArgs.OverwriteData);
                        };
                }
                
            }
        }

        private void SimpleApproveGrid_BeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {
            if (SimpleApproveGrid.SelectedItem == null) return;

            VendInvApproverPrimaryList approver = SimpleApproveGrid.SelectedItem as VendInvApproverPrimaryList;

            // Only the priority cell of a row that has not been approved yet (no ApproveDate) may
            // be edited; every other cell is cancelled. With no row selected the method returns
            // without cancelling.
            if (!approver.ApproveDate.HasValue && e.Column == SimpleApproveGrid["SimplePriority"])
            {
                e.Cancel = false;
                return;
            }
                
            e.Cancel = true;
        }
      
        private void DetailedApproveGrid_BeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {
            if (DetailedApproveGrid.SelectedItem == null) return;

            VendInvApproverAllDetailsList approver = DetailedApproveGrid.SelectedItem as VendInvApproverAllDetailsList;

            // Uses the same rule as the primary grid: only the priority cell of an unapproved row
            // is editable.
            if (!approver.ApproveDate.HasValue && e.Column == DetailedApproveGrid["DetailedPriority"])
            {
                e.Cancel = false;
                return;
            }
            e.Cancel = true;
        }
        #endregion
        #endregion      
        
    }
}
