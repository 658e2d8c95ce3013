using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Navigation;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.Menu;
// using WorkBook.Client.Events; (namespace held by no part)
using WorkBook.Client.Helper;
using WorkBook.Server;
// using WorkBook.Server.BO; (namespace held by no part)
using WorkBook.Server.Services.Todo.Approval;
using WorkBook.UI.Infrastructure.View;
using Item = WorkBook.Server.Services.Todo.Approval.Item;

namespace WorkBook.Client.Views.Todo_Book.Approval
{
    [Infrastructure.View.UriMapper.UriMapping("Todo/Approval/GeneralLedgerApproval")]
    public partial class GeneralLedgerApproval : Infrastructure.View.BasePageView
    {
        #region Properties

        /// <summary>
        /// Backing field for the employee whose journals are listed. It is 0 until the constructor
        /// copies the submenu's EmpID into it.
        /// </summary>
        private int selectedUserId;
        public int SelectedUserId
        {
            get { return selectedUserId; }
            // Reloads only on a real change. If EmpID is 0 at construction, or unchanged on a
            // later navigation, no query is started.
            set
            {
                if (selectedUserId != value)
                {
                    selectedUserId = value;
                    LoadData();
                }
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// One context per page. FinJournalForApprovals and FinJournalEntryViews are bound directly
        /// to the two grids, so every clear, load and detach on them shows up in the UI.
        /// </summary>
        private GeneralLedgerApprovalDomainContext domainContext = new GeneralLedgerApprovalDomainContext();
        private List<DataGridColumn> items;
        /// <summary>
        /// Records which reject flow opened the comment dialog: the clicked row button for a single
        /// reject, or null for rejecting the grid selection. messageInput_Closed reads it to pick
        /// the journals.
        /// </summary>
        private object tmpSender;

        public GeneralLedgerApproval()
        {
            this.NewLoadDataMethod = true;
            InitializeComponent();

            // Mirrors the context's load and submit state into IsBusy, which
            // SubmitChangeToDomainService checks before submitting.
            domainContext.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(domainContext_PropertyChanged);
            // Subscribes to the shared submenu singleton. The handler ignores events while this
            // page is not the frame's current content.
            MainPage.Instance.Menu.TodoSubMenu.OnResourceSelectorSelectionChanged += new SubMenu.ResourceSelectorSelectionChangedHandler(TodoSubMenu_OnResourceSelectorSelectionChanged);
            // Goes through the setter rather than the field, so a non-zero EmpID starts the first
            // load immediately.
            SelectedUserId = MainPage.Instance.Menu.TodoSubMenu.EmpID;

            // The "ledger" dimension columns arrive asynchronously and are appended in the
            // callback, after the columns declared in XAML.
            DimensionsHelper.GetDimensions(delegate(object s, EventArgs e)
            {
                DimensionsHelperItemClass item = s as DimensionsHelperItemClass;
                foreach (var col in DimensionsHelper.GenerateColumns(item.Dimensions, "ledger", false, false))
                {
                    GeneralLedgerApprovalSubDataGrid.Columns.Add(col);
                }
            }, "ledger", null, true);

            items = new List<DataGridColumn>();
        }

        #endregion

        #region Event Methods

        void TodoSubMenu_OnResourceSelectorSelectionChanged()
        {
            // Only the page currently shown in the frame follows the resource selector.
            if (this == MainPage.Instance.Frame.Content)
            {
                SelectedUserId = MainPage.Instance.Menu.TodoSubMenu.EmpID;
            }
        }

        void domainContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // True while either a load or a submit is in progress.
            IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
        }

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
            // Re-reads EmpID on every navigation. The setter turns this into a no-op when the
            // employee is unchanged.
            this.SelectedUserId = MainPage.Instance.Menu.TodoSubMenu.EmpID;
        }

        #endregion

        #region Methods

        protected override void OnLoadData(bool isReload)
        {
            // Clears first so that journals of a previously selected employee do not stay in the
            // grid alongside the new ones.
            this.domainContext.FinJournalForApprovals.Clear();
            LoadOperation<FinJournalForApproval> loadOp = domainContext.Load(domainContext.GetFinJournalForApporvalQuery(SelectedUserId));
            loadOp.Completed += new EventHandler(GeneralLedgerApproval_Completed);
        }

        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            // Refresh path used by OnBatchLoaderDone with AUTO_RELOAD. It refreshes the query
            // without clearing, so existing rows stay until the result arrives.
            LoadOperation<FinJournalForApproval> loadOp = domainContext.Refresh(domainContext.GetFinJournalForApporvalQuery(SelectedUserId));
            loadOp.Completed += new EventHandler(GeneralLedgerApproval_Completed);
        }

        private void UpdateConversationList()
        {
            PagedCollectionView data = GeneralLedgerApprovalDataGrid.ItemsSource as PagedCollectionView;

            if (data == null)
                return;

            // An empty paged view after an approve or reject means nothing is left to approve, so
            // ApproveConversation is called with this page's id.
            if (data.ItemCount == 0)
            {
                ConversationHelper.ApproveConversation(94);
            }
        }

        void GeneralLedgerApproval_Completed(object sender, EventArgs e)
        {
            // On error the grids keep whatever source they already had.
            if (RIAHelper.CheckError(sender as OperationBase, false)) return;

            // Reassigned on every completed load. Because these are the live entity sets, later
            // detaches still show up without rebinding.
            GeneralLedgerApprovalDataGrid.ItemsSource = domainContext.FinJournalForApprovals;
            GeneralLedgerApprovalSubDataGrid.ItemsSource = domainContext.FinJournalEntryViews;
        }


        private void btnRejectSelected_Click(object sender, RoutedEventArgs e)
        {
            // The page stays disabled until one of the dialog paths sets IsEnabled back to true.
            this.IsEnabled = false;
            WorkBookMessageInputBox inputBox = new WorkBookMessageInputBox(
                "WorkBook",
                EnumMessageBasicSettingHelper.GetMessage(64428),
                MessageBoxButtons.YesNo,
                MessageBoxType.Question);

            inputBox.Closed += new EventHandler(inputBox_Closed);
            inputBox.Show();
        }

        private void ShowRejectComment()
        {
            // Shared comment dialog for both reject flows. Its Result text becomes the reject
            // reason.
            WorkBookMessageInputBox messageInput = new WorkBookMessageInputBox("Reject Comment", false);
            messageInput.Width = 400.0;
            messageInput.Closed += new EventHandler(messageInput_Closed);
            messageInput.Show();
        }

        private void messageInput_Closed(object sender, EventArgs e)
        {
            var messageInput = sender as WorkBookMessageInputBox;

            if (messageInput != null)
            {
                // Only a true DialogResult proceeds. A cancelled or closed dialog falls to the
                // else branch and re-enables the page.
                if (messageInput.DialogResult != null && (bool)messageInput.DialogResult == true)
                {
                    if (tmpSender is Button)
                    {
                        // The button sits inside a grid row, so its DataContext is that row's
                        // FinJournalForApproval.
                        var yy = ((FrameworkElement)(tmpSender as Button)).DataContext as FinJournalForApproval;
                        if (yy != null)
                        {
                            var itemList = new List<Item> { new Item { JournalNo = yy.JournNo, CompId = yy.CompID } };
                            // A single reject does not use a BatchLoader. When the operation
                            // completes, the page is re-enabled and SubmitChangeToDomainService is
                            // called directly with null arguments.
                            domainContext.FinJournalReject(itemList, messageInput.Result).Completed += delegate(object s2, EventArgs e2)
                                                                                                       {
                                                                                                           this.IsEnabled =
                                                                                                               true;
                                                                                                           SubmitChangeToDomainService
                                                                                                               (null,
                                                                                                                null);
                                                                                                       };
                        }
                    }
                    else if (tmpSender == null) // reject all
                    {
                        // The selection flow queues one reject operation and runs
                        // SubmitChangeToDomainService as the batch callback.
                        var xx = new BatchLoader(domainContext);
                        var lst = new List<Item>();

                        // Example: selecting journals 10 and 11 of company 1 produces one
                        // FinJournalReject call with two Items, both carrying the same comment.
                        foreach (FinJournalForApproval item in GeneralLedgerApprovalDataGrid.SelectedItems)
                        {
                            lst.Add(new Item { CompId = item.CompID, JournalNo = item.JournNo });
                        }
                        xx.Add(domainContext.FinJournalReject(lst, messageInput.Result));
                        xx.Execute(SubmitChangeToDomainService);
                    }
                }
                else
                {
                    this.IsEnabled = true;
                }
            }
            else
            {
                this.IsEnabled = true;
            }
        }

        private void inputBox_Closed(object sender, EventArgs e)
        {
            var inputBox = sender as WorkBookMessageInputBox;
            // Any answer other than Yes ends the flow and re-enables the page.
            if (inputBox == null || inputBox.MessageBoxResult != MessageBoxResult.Yes)
            {
                this.IsEnabled = true;
                return;
            }

            // Null tells messageInput_Closed to reject the grid selection. It must be set before
            // ShowRejectComment opens the dialog.
            tmpSender = null;
            ShowRejectComment();
        }

        private void btnReject_Click(object sender, RoutedEventArgs e)
        {
            this.IsEnabled = false;
            // Stores the row button so the comment handler can read its DataContext later.
            tmpSender = sender; // reject 1 item only
            ShowRejectComment();
        }

        private void btnOkSelected_Click(object sender, RoutedEventArgs e)
        {
            this.IsEnabled = false;
            WorkBookMessageInputBox inputBox = new WorkBookMessageInputBox("WorkBook", EnumMessageBasicSettingHelper.GetMessage(64427), MessageBoxButtons.YesNo, MessageBoxType.Question);
            inputBox.Closed += new EventHandler(inputBoxSelectAll_Closed);
            inputBox.Show();
        }

        private void inputBoxSelectAll_Closed(object sender, EventArgs e)
        {
            WorkBookMessageInputBox messageInput = sender as WorkBookMessageInputBox;

            // Yes approves the grid's selected rows. Both branches re-enable the page.
            if (messageInput.MessageBoxResult == MessageBoxResult.Yes)
            {
                this.IsEnabled = true;
                ApproveSelected();
            }
            else
                this.IsEnabled = true;
        }

        /// <summary>
        /// Builds one Item per selected row and queues a single FinJournalApprove call. It
        /// re-enables the page when the batch completes and passes SubmitChangeToDomainService to
        /// Execute. btnOk_Click also routes here, so it acts on the grid's current selection.
        /// </summary>
        private void ApproveSelected()
        {
            var batch = new BatchLoader(domainContext);

            var lst = new List<Item>();

            foreach (FinJournalForApproval item in GeneralLedgerApprovalDataGrid.SelectedItems)
            {
                lst.Add(new Item { CompId = item.CompID, JournalNo = item.JournNo});
            }
            batch.Add(domainContext.FinJournalApprove(lst));

            batch.Completed += delegate(object s2, BatchLoaderCompletedEventArgs e2)
            {
                this.IsEnabled = true;
            };
            batch.Execute(SubmitChangeToDomainService);
        }

        private void btnOk_Click(object sender, RoutedEventArgs e)
        {
            IsEnabled = false;
            ApproveSelected();
        }

        private void OnBatchLoaderDone(object sender, EventArgs e)
        {
            // Runs when the submit finishes. On success it starts an AUTO_RELOAD refresh through
            // the LoadDataOperationArgs overload.
            if (RIAHelper.CheckError(sender as OperationBase, false)) return;

            OnLoadData(LoadDataOperationArgs.AUTO_RELOAD);
        }

        void SubmitChangeToDomainService(object sender, EventArgs e)
        {
            // While a load or submit is running, nothing is submitted and the page is only
            // re-enabled. Otherwise it submits, then reloads with RefreshCurrent and detaches
            // journals the server no longer returns. Example: the grid holds A, B and C, B is
            // approved, the reload returns A and C, and B is detached from the grid.
            if (!IsBusy)
            {
                domainContext.SubmitChanges(submitOperation => domainContext.Load(domainContext.GetFinJournalForApporvalQuery(SelectedUserId),
                     LoadBehavior.RefreshCurrent, loadOperation =>
                     {
                         this.IsEnabled = true;
                         // A failed reload leaves the entity set as it was.
                         if (loadOperation.HasError) return;
                         // ToList materialises the list before detaching, so the set is not
                         // changed while Where is still enumerating it.
                         var detachables = domainContext.FinJournalForApprovals.Where(entity => !loadOperation.Entities.Contains(entity)).ToList();
                         detachables.ForEach(entity => domainContext.FinJournalForApprovals.Detach(entity));
                         UpdateConversationList();
                     }
                     , null), null).Completed += OnBatchLoaderDone;
            }
            else this.IsEnabled = true;
        }

        private void OnPrintReport_Click(object sender, RoutedEventArgs e)
        {
            var selectedItem = GeneralLedgerApprovalDataGrid.SelectedItem as FinJournalForApproval;
            // A report is printed only for a single selected journal.
            if (selectedItem == null) return;

            ReportHelper.SetReportParameters(217,
                reportParameter =>
                {

                    // Passes company and journal number as the form values. The combos get "0" and
                    // "1" only when empty, so values already set are kept.
                    reportParameter.FormCtlValueId1 = selectedItem.CompID;
                    reportParameter.FormCtlValueId2 = selectedItem.JournNo;
                    if (string.IsNullOrEmpty(reportParameter.Combo1))
                        reportParameter.Combo1 = "0";
                    if (string.IsNullOrEmpty(reportParameter.Combo2))
                        reportParameter.Combo2 = "1";

                },
                repParmDataId =>
                {
                    // The PDF is opened only when a parameter data id comes back.
                    if (repParmDataId.HasValue)
                    {
                        ReportHelper.ShowReportPdf(repParmDataId.Value);
                    }
                });

        }

        private void GeneralLedgerApprovalDataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The sub grid follows the main grid's current row. With no row selected, the entry
            // views stay cleared.
            var ledger = GeneralLedgerApprovalDataGrid.SelectedItem as FinJournalForApproval;
            domainContext.FinJournalEntryViews.Clear();
            if (ledger != null)
                domainContext.Load(domainContext.GetFinJournalEntryViewQuery(ledger.CompID, ledger.JournNo));

        }

        private void openVoucher_Click2(object sender, EventArgs e)
        {
            var ent = ((FrameworkElement)sender).DataContext as FinJournalEntryView;
            if (ent != null)
            {
                // A download happens only when the current company has a voucher archive storage
                // provider and the entry has a file name.
                if (MainPage.Instance.CurrentCompany.VoucherFileArchivePathStorageProviderId != null
                    && !String.IsNullOrWhiteSpace(ent.VoucherFileName))
                {
                    StorageProviderHelper.DownloadVoucher(
                        ent.CompId,
                        ent.VouchNo, ent.VoucherFileName, ent.JournEntryId);
                }
            }
        }
        #endregion
    }
}
