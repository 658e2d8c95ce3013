/*
 * Shows supplier invoices waiting for approval for one user, and lets that user approve, park,
 * unpark, block or unblock payment for, or reject the selected rows. A single
 * CreditorInvoiceEntryDomainContext holds all the data: OnLoadData fills the grid with vouchers in
 * the wait-for-approval state for SelectedUserId, and ReloadSelectedVoucher merges fresh data for
 * the current selection back in after an action. Each action calls a server operation with the
 * RecIds from createIntList, then either reloads everything or reloads only the selection. The
 * field v carries the result of the last approval call, so ReloadSelectedVoucher can keep the rows
 * the server reported as failed. IsBusy follows the context's loading and submitting flags.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Client.ApplicationServices;
using System.Windows.Controls.DataVisualization.Charting;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Helper;
// using WorkBook.Client.Services; (namespace held by no part)
using WorkBook.Client.Views.Todo_Book;
using WorkBook.Server.Services.Authentication;
using WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment;
using WorkBook.Client.Views.FinanceAdministration.Daily;
using WorkBook.UI.Controls.CustomControls;
using WorkBook.Client.Controls.Menu;
using WorkBook.Client.Views.FinanceAdministration.Daily.CreditorEntrySubPanel;
using System.Windows.Browser;


namespace WorkBook.Client.Views.Todo_Book.Approval
{
    [Infrastructure.View.UriMapper.UriMapping("Todo/Approval/Voucher")]
    public partial class Voucher : Infrastructure.View.BasePageView
    {
        #region Fields
        private int selectedUserId;
        private string vouchNo;
        /// <summary>
        /// The one context behind the grid, the lookup combo boxes and every server call, so the
        /// entities the grid shows and the ones the actions change are the same instances.
        /// </summary>
        CreditorInvoiceEntryDomainContext domainContext = new CreditorInvoiceEntryDomainContext();
        /// <summary>
        /// Holds the result of the most recent SetVendInvStatus call; ReloadSelectedVoucher reads
        /// its FailedId when it decides which rows to detach.
        /// </summary>
        Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment.VoucherApprovalErrorMessage v = new Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment.VoucherApprovalErrorMessage();
        EntitySet<VendInvApproveList> vendInvApproveList = new EntitySet<VendInvApproveList>();
        /// <summary>
        /// Assigned from the context in the constructor, so this points to the context's live set
        /// rather than to a copy.
        /// </summary>
        EntitySet<CurrencyCodeList> currencyCodeList;
        EntitySet<PayMethod> payModeCodeList = new EntitySet<PayMethod>();

        private VendInv selectedRow;
        /// <summary>
        /// Starts as a plain object, so the template-column check in
        /// VoucherApprovalGrid_SelectionChanged only acts if a DataGridTemplateColumn has been
        /// stored here.
        /// </summary>
        private object lastUsedColumn;
        #endregion

        #region Properties

        public int SelectedUserId
        {
            get { return selectedUserId; }
            // A reload happens only for a nonzero id that differs from the current one. For
            // example, with 5 stored, setting 5 again or setting 0 does not reload, but setting 0
            // still overwrites the stored value.
            set
            {
                var load = false;
                if (value != 0 && value != selectedUserId)
                    load = true;
                
                selectedUserId = value;
                if (load)
                   OnLoadData(WorkBook.UI.Infrastructure.View.LoadDataOperationArgs.New);
            }
        }
        public VendInv SelectedRow
        {
            get { return selectedRow; }
            set
            {
                selectedRow = value;
                NotifyPropertyChanged("SelectedRow");
            }
        }
        
        public string VouchNo
        {
            get { return vouchNo; }
            set
            {
                vouchNo = value;
                NotifyPropertyChanged("VouchNo");
            }
        }
        #endregion

        /// <summary>
        /// Wires the grid straight to the context's VendInvs set. It also hooks menu and detail-tab
        /// events, so the page reloads when the chosen employee changes or when an invoice is
        /// edited in the detail tab.
        /// </summary>
        public Voucher()
        {
            InitializeComponent();
            NewLoadDataMethod = true;
            // Keeps IsBusy in step with IsLoading and IsSubmitting for every load and invoke on
            // this context.
            this.domainContext.PropertyChanged += this.domainContext_PropertyChanged;
            ((WebDomainClient<CreditorInvoiceEntryDomainContext.ICreditorInvoiceEntryDomainServiceContract>)this.domainContext.DomainClient).ChannelFactory.Endpoint.Binding.SendTimeout = new TimeSpan(1, 0, 0); // One hour
            this.lastUsedColumn = new object();
            currencyCodeList = domainContext.CurrencyCodeLists;
            payModeCodeList = this.domainContext.PayMethods;
            this.VoucherApprovalGrid.ItemsSource = domainContext.VendInvs;
            VendInvDtlTabItem.UpdateMainInvoice += VendInvDtlTabItem_UpdateMainInvoice;
            MainPage.Instance.Menu.TodoSubMenu.OnResourceSelectorSelectionChanged += TodoSubMenu_OnResourceSelectorSelectionChanged;
            this.Loaded += (s, e) =>
            {
                if (this == MainPage.Instance.Frame.Content)
                    SelectedUserId = MainPage.Instance.Menu.TodoSubMenu.EmpID;
                else
                    SelectedUserId = MainPage.Instance.CurrentAccount.UserID;
            };
        }

        /// <summary>
        /// The voucher number argument is ignored; only the current grid selection is reloaded, and
        /// no rows are detached.
        /// </summary>
        private void VendInvDtlTabItem_UpdateMainInvoice(string vouchNo)
        {
            ReloadSelectedVoucher(false);
        }

        private void TodoSubMenu_OnResourceSelectorSelectionChanged()
        {
            if (this == MainPage.Instance.Frame.Content)
                SelectedUserId = MainPage.Instance.Menu.TodoSubMenu.EmpID;
        }

        /// <summary>
        /// New and ReExecute queue the account, currency and pay-mode lookups and start the voucher
        /// query. For any other argument the grid is only emptied, and the batch runs with nothing
        /// added.
        /// </summary>
        protected override void OnLoadData(WorkBook.UI.Infrastructure.View.LoadDataOperationArgs arg)
        {
            var batch = new Helper.BatchLoader(this.domainContext);

            // Editing is cancelled before the set is cleared, so the grid is not left editing a
            // row that has been removed.
            this.VoucherApprovalGrid.CancelEdit();
            this.domainContext.VendInvs.Clear();
            if (arg == WorkBook.UI.Infrastructure.View.LoadDataOperationArgs.New || arg == WorkBook.UI.Infrastructure.View.LoadDataOperationArgs.ReExecute)
            {
                batch.Add(this.domainContext.GetArpAccountQuery(MainPage.Instance.CurrentCompany.CompID,false,-1));
                batch.Add(this.domainContext.CurrencyIsoCodeListQuery(MainPage.Instance.CurrentCompany.CompID));
                batch.Add(this.domainContext.GetPayModeListQuery());
                // Requests vouchers in the wait-for-approval status for SelectedUserId. The other
                // filters are left empty and the last two flags are false.
                this.domainContext.Load(this.domainContext.GetVendInvAllCompsQuery(new int[0],new[]{(int)EnumStat.VouchWaitForAppr},null,null,null,SelectedUserId, null, null, "", string.Empty, false, false), LoadBehavior.RefreshCurrent, loadOperation =>
                    {
                        if (loadOperation.HasError)
                            return;
                        // Detaches entities that the load did not return, so rows that no longer
                        // wait for approval drop out of the grid.
                        var staleEntities = this.domainContext.VendInvs.Where(entity => !loadOperation.Entities.Contains(entity)).ToList();
                        staleEntities.ForEach(entity => this.domainContext.VendInvs.Detach(entity));
                        if (this.domainContext.VendInvs.Count > 0)
                            this.VoucherApprovalGrid.SelectedIndex = 0;
                        UpdateConversationList();
                    }, null
                );
            }
            batch.Execute();
        }

        /// <summary>
        /// Does nothing unless the grid's ItemsSource is a PagedCollectionView. When that view is
        /// empty, the approve-vendor conversation is marked through ConversationHelper.
        /// </summary>
        private void UpdateConversationList()
        {
            var paged = this.VoucherApprovalGrid.ItemsSource as PagedCollectionView;
            if (paged == null)
                return;
            if (paged.ItemCount == 0)
                Helper.ConversationHelper.ApproveConversation((int)EnumConversation.ApproveVendor);
        }

        /// <summary>
        /// Completion handler shared by the unpark and payment-unblock calls. On error, pending
        /// changes are rejected and IsBusy is cleared directly; on success, IsBusy is left to
        /// domainContext_PropertyChanged during the reload.
        /// </summary>
        private void ReloadParentGrid(object sender, EventArgs e)
        {
            if (!((OperationBase) sender).HasError)
            {
                bool clearmissing = false;
                // Only a SetVendInvStatus invoke makes the reload detach the rows it processed;
                // the other operations that use this handler keep their rows.
                if (sender is InvokeOperation && ((InvokeOperation)sender).OperationName == "SetVendInvStatus")
                    clearmissing = true;

                ReloadSelectedVoucher(clearmissing);
            }
            else
            {
                this.domainContext.RejectChanges();
                IsBusy = false;
            }
        }


        /// <summary>
        /// Reloads only what is selected: when exactly one row is selected, its VouchNo goes to the
        /// query; with several rows, null is passed instead. MergeIntoCurrent updates the existing
        /// entities in place, so the grid keeps its row objects.
        /// </summary>
        private void ReloadSelectedVoucher(bool clearmissing)
        {
            if (this.VoucherApprovalGrid.SelectedItem == null)
                return;
            // The selection is captured before the load, because the grid's selection can change
            // once entities are merged or detached.
            var oldVouchs = this.VoucherApprovalGrid.SelectedItems.Cast<VendInv>().ToList();
            this.domainContext.Load(domainContext.GetVendInvAllCompsQuery(new int[0], new[] { (int)EnumStat.VouchWaitForAppr }, null, null, null, SelectedUserId, null, null, "", oldVouchs.Count == 1 ? oldVouchs.Cast<VendInv>().FirstOrDefault().VouchNo : null, false, false), LoadBehavior.MergeIntoCurrent, loadOperation =>
                {

                    if (clearmissing)
                    {
                        // Rows whose RecId is in v.FailedId are kept. For example, if RecIds 10,
                        // 11 and 12 were selected and FailedId holds 11, rows 10 and 12 are
                        // detached and 11 stays visible.
                        var detachigns = oldVouchs.Join(v.FailedId, x => x.RecId, x => x, (a, b) => a).ToList();
                        for (int i = 0; i < oldVouchs.Count(); i++)
                        {
                            if (this.domainContext.VendInvs.Contains(oldVouchs[i]) &&
                                !detachigns.Contains(oldVouchs[i]))
                                this.domainContext.VendInvs.Detach(oldVouchs[i]);
                        }
                        UpdateConversationList();
                    }

                    // Runs after every reload, whether or not rows were detached, so the detail
                    // tab's balance reflects the merged data.
                    VendInvDtlTabItem.CalculateBalance();
                }, null
            );
        }



        private void GetArpAccountQuery_Completed(object sender, EventArgs e)
        {
            RIAHelper.CheckError(sender as OperationBase);
        }

        /// <summary>
        /// These loaded handlers point each combo box at a live entity set of the context, so later
        /// loads show up without rebinding.
        /// </summary>
        private void VouchNoGridAutoCompleteBox_Loaded(object sender, RoutedEventArgs e)
        {
            ((sender as WBAutoCompleteComboBox)).ItemsSource = this.domainContext.NewVoucherInfos;
        }
        private void CreditorDataGridComboBox_Loaded(object sender, RoutedEventArgs e)
        {
            ((sender as WBAutoCompleteComboBox)).ItemsSource = this.domainContext.ArpAccounts;
        }

        private void CurrencyAutoCompleteBox_Loaded(object sender, RoutedEventArgs e)
        {
            ((sender as WBAutoCompleteComboBox)).ItemsSource = this.domainContext.CurrencyCodeLists;
        }

        private void PayMethodDescrAutoCompleteBox_Loaded(object sender, RoutedEventArgs e)
        {
            ((sender as WBAutoCompleteComboBox)).ItemsSource = this.domainContext.PayMethods;
        }

        private void CurrencyTextBlock_Loaded(object sender, RoutedEventArgs e)
        {
            TextBlock curCodeTextBlock = (TextBlock)sender;
            if (curCodeTextBlock != null)
            {
                // ToList copies the currency codes as they stand when the TextBlock loads; codes
                // loaded after that are not in the converter parameter.
                curCodeTextBlock.SetBinding(TextBlock.TextProperty, new Binding("CurrencyId") { Converter = new CurrencyCodeForTextBlock(), ConverterParameter = this.domainContext.CurrencyCodeLists.ToList(), Mode = BindingMode.TwoWay });
            }
        }

        private void PayMethodDescTextBlock_Loaded(object sender, RoutedEventArgs e)
        {
            TextBlock payModeDescTextBlock = (TextBlock)sender;
            if (payModeDescTextBlock != null)
            {
                payModeDescTextBlock.SetBinding(TextBlock.TextProperty, new Binding("PayMethodId") { Converter = new PayMethodForTextBlock(), ConverterParameter = this.domainContext.PayMethods.ToList(), Mode = BindingMode.TwoWay });
            }
        }

        private void VoucherTypeTextBlock_Loaded(object sender, RoutedEventArgs e)
        {
            TextBlock voucherTypeDescTextblock = (TextBlock)sender;
            if (voucherTypeDescTextblock != null)
            {
                // The converter receives the descriptions for the vendor entry type enum to turn
                // VouchType into text.
                voucherTypeDescTextblock.SetBinding(TextBlock.TextProperty, new Binding("VouchType") { Converter = new VoucherTypeTextBlock(), ConverterParameter = EnumMessageBasicSettingHelper.GetEnumDescr((int)WBEnums.EnumVendorEntryType), Mode = BindingMode.TwoWay });
            }
        }
        /// <summary>
        /// Makes the first selected row the SelectedRow, in selection order, when at least one row
        /// is selected.
        /// </summary>
        private void CreditorInvoiceEntry_Completed(object sender, EventArgs e)
        {
            if (this.VoucherApprovalGrid.SelectedItems.Count != 0)
                SelectedRow = (VendInv)this.VoucherApprovalGrid.SelectedItems[0];
        }

        private void domainContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            this.IsBusy = this.domainContext.IsLoading || this.domainContext.IsSubmitting;
        }
        /// <summary>
        /// Selection changes are ignored while busy, so reloads and merges do not change
        /// SelectedRow. Selecting the same row again also does nothing.
        /// </summary>
        private void VoucherApprovalGrid_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            if (this.IsBusy)
                return;
            if (typeof(DataGridTemplateColumn) == lastUsedColumn.GetType())
                ((DataGridTemplateColumn)lastUsedColumn).IsReadOnly = false;

            if (this.VoucherApprovalGrid.SelectedItem == null)
                return;

            if (this.VoucherApprovalGrid.SelectedItem == SelectedRow)
                return;

            var row = this.VoucherApprovalGrid.SelectedItem as VendInv;
            if (row == null)
                return;

            SelectedRow = row;
         
            // The approver list is cleared through the dispatcher, so it is emptied after the
            // selection-change handling has finished rather than inside it.
            if (this.domainContext.VendInvApproveLists.Count > 0)
                Dispatcher.BeginInvoke( () => { this.domainContext.VendInvApproveLists.Clear(); } );
        }

        #region Approve Voucher
        /// <summary>
        /// Returns the RecIds of all selected rows in selection order, or an empty list when
        /// nothing is selected. Every action in this region sends its ids from here.
        /// </summary>
        private List<int> createIntList()
        {
            var items = this.VoucherApprovalGrid.SelectedItems;
            var l = new List<int>();
            foreach (VendInv row in items)
            {
                l.Add(row.RecId);
            }
            return l;
        }
        /// <summary>
        /// A dialog that closes with true reloads the selection; any other result only clears
        /// IsBusy.
        /// </summary>
        private void messageWindow_Closed(object sender, EventArgs e)
        {
            var w = sender as WBChildWindow;
            if (w.DialogResult != null && w.DialogResult.Value)
                ReloadSelectedVoucher(false);
            else
                IsBusy = false;
        }

        /// <summary>
        /// The park dialog gets every selected RecId, but its comment is prefilled only from the
        /// selectedRow field, which is the row SelectedRow last pointed to.
        /// </summary>
        private void ParkSelectedVoucher_Click(object sender, RoutedEventArgs e)
        {
            var vend = this.selectedRow;
            VoucherApprovalGrid.CancelEdit();
            var dlg = new CreditorInvoiceEntryParkVoucherMessageBox(createIntList());

            if (vend != null)
                dlg.CommentBox.Text = vend.ApprovalOnHoldComment ?? "";

            dlg.Show();
            dlg.Closed += messageWindow_Closed;
        }

        private void CancelParking_Click(object sender, RoutedEventArgs e)
        {
            this.VoucherApprovalGrid.CancelEdit();
            IsBusy = true;
            // UnholdApproval is not SetVendInvStatus, so ReloadParentGrid reloads the selection
            // without detaching anything.
            domainContext.UnholdApproval(this.createIntList(), MainPage.Instance.CurrentAccount.UserID, MainPage.Instance.CurrentCompany.CompID).Completed += ReloadParentGrid;
            // Refresh runs at once, before the server call completes; the reloaded data arrives
            // later through ReloadParentGrid.
            this.VoucherApprovalGrid.Refresh();
        }

        private void paymentBlock_Click(object sender, RoutedEventArgs e)
        {
            VoucherApprovalGrid.CancelEdit();
            // The ids are taken before the dialog opens, so the rows selected now are the ones
            // blocked, even if the selection changes while the dialog is open.
            var ids = this.createIntList();
            var vend = VoucherApprovalGrid.SelectedItem as VendInv;
            var dlg = new TransPaymentDlg();
            // The title and prefilled comment and reason come from the grid's single SelectedItem,
            // even when several rows are selected.
            dlg.Title += vend.VouchNo.ToString();
            dlg.txtInfo.IsReadOnly = false;
            dlg.cbReason.IsEnabled = true;
            dlg.txtInfo.Text = vend.PaymentOnHoldComment ?? string.Empty;
            dlg.Reason = vend.PaymentOnHoldStat;
            dlg.Closed += (s2, e2) =>
            {
                if (dlg.DialogResult != true)
                    return;

                IsBusy = true;
                domainContext.SetPaymentOnHold(ids, MainPage.Instance.CurrentAccount.UserID, MainPage.Instance.CurrentCompany.CompID, dlg.txtInfo.Text)
                             .Completed += (s3, e3) =>
                                               {
                                                   IsBusy = false;
                                                   // When CheckError returns true the list is not
                                                   // reloaded; otherwise OnLoadData runs a full reload.
                                                   if (RIAHelper.CheckError(s3 as OperationBase))
                                                       return;
                                                   OnLoadData(WorkBook.UI.Infrastructure.View.LoadDataOperationArgs.New);
                                               };
            };
            dlg.Show();
        }

        private void paymentUnBlock_Click(object sender, RoutedEventArgs e)
        {
            VoucherApprovalGrid.CancelEdit();
            IsBusy = true;
            domainContext.UnholdPayment(this.createIntList(), MainPage.Instance.CurrentAccount.UserID, MainPage.Instance.CurrentCompany.CompID).Completed += ReloadParentGrid;

        }

        /// <summary>
        /// Moves the selected vouchers to the wait-for-post status. Unlike the OK handlers, this
        /// one does not set IsBusy itself; IsBusy follows the context's submitting flag.
        /// </summary>
        private void Approve_selected_voucher_Click(object sender, RoutedEventArgs e)
        {
            VoucherApprovalGrid.CancelEdit();
            var operation = domainContext.SetVendInvStatus(this.createIntList(), MainPage.Instance.CurrentAccount.UserID, MainPage.Instance.CurrentCompany.CompID, (int)EnumStat.VouchWaitForPost);
            operation.Completed += (s2, e2) =>
            {
                var o = s2 as InvokeOperation;
                // Returns without reloading unless the call returned a
                // VoucherApprovalErrorMessage.
                if (operation == null || operation.HasError || !(o.Value is Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment.VoucherApprovalErrorMessage))
                    return;

                v = new Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment.VoucherApprovalErrorMessage();
                // Storing the result in v makes its FailedId available to a later
                // ReloadSelectedVoucher with detaching enabled.
                v = o.Value as Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment.VoucherApprovalErrorMessage;
                if (!string.IsNullOrEmpty(v.Message))
                {
                    WorkBookMessageInputBox.Show(v.Message, EnumMessageBasicSettingHelper.GetMessage((int)WBMessageNumber.VoucherApproveRejected), MessageBoxButtons.OK, MessageBoxType.Error);
                }
                OnLoadData(WorkBook.UI.Infrastructure.View.LoadDataOperationArgs.New);
            };
            // The progress window receives the operation, so the user sees the approval while it
            // runs.
            var msg = new OperationInProgressChildWindow(operation);
            msg.Show();
        }

        private void openVoucher_Click(object sender, RoutedEventArgs e)
        {
            if (VoucherApprovalGrid.SelectedItem == null)
                return;

            var row = this.VoucherApprovalGrid.SelectedItem as VendInv;
            var comp = MainPage.Instance.Companies.Where(x => x.CompID == row.CompId).FirstOrDefault();
            if (comp == null)
                return;

			// A missing storage provider id becomes 0, and the file path is the company's archive
			// path combined with the row's VoucherFileName.
			var  providerId = comp.VoucherFileArchivePathStorageProviderId.GetValueOrDefault();
			var path = comp.VoucherFileArchivePath;
            StorageProviderHelper.DownloadFile(providerId, StorageProviderHelper.PathCombine(path, row.VoucherFileName));
        }

        #endregion

        #region Text

        /// <summary>
        /// Loads the data of whichever sub-page tab becomes selected.
        /// </summary>
        private void SubPageTabControl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ((TabControl)sender).LoadDataSelectedTab();
        }
        private void AddApproverManualButton_Click(object sender, RoutedEventArgs e)
		{
			var vend = this. VoucherApprovalGrid.SelectedItem as VendInv;
			if (vend == null)
				return;
			var dlg = new CreditorInvoiceEntryAddApproverMessageBox(vend.VouchNo, vend.CompId);
            // The approver tab is refreshed only when the add-approver dialog closes with true.
            dlg.Closed += (s2, e2) =>
                              {
                                  var w = s2 as WBChildWindow;
                                  if (w.DialogResult != null && w.DialogResult.Value)
                                       ApproverSubPageListTabItem.externalRefresh();
                              };
			dlg.Show();
		}

        private void OkClickSelected_Click(object sender, RoutedEventArgs e)
        {
            VoucherApprovalGrid.CancelEdit();
            // v is reset before the call, so a result from an earlier approval cannot be read if
            // this one fails.
            v = new Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment.VoucherApprovalErrorMessage();
            IsBusy = true;
            var operation = domainContext.SetVendInvStatus(this.createIntList(), MainPage.Instance.CurrentAccount.UserID, MainPage.Instance.CurrentCompany.CompID, (int)EnumStat.VouchWaitForPost);
            operation.Completed += (s2, e2) =>
            {
                IsBusy = false;
                var o = (InvokeOperation)s2;
                if (!o.HasError)
                {
                    // The server's result becomes the new v; a non-empty Message is shown as an
                    // error box titled with the approve-rejected message.
                    var newV = o.Value as Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment.VoucherApprovalErrorMessage;
                    v = newV;
                    var mgs = newV.Message;
                    if (!string.IsNullOrEmpty(mgs))
                    {
                        WorkBookMessageInputBox.Show(mgs, EnumMessageBasicSettingHelper.GetMessage((int)WBMessageNumber.VoucherApproveRejected), MessageBoxButtons.OK, MessageBoxType.Error);
                    }
                }
                // Runs even when the call failed, so the list is reloaded from the server after
                // every attempt.
                OnLoadData(WorkBook.UI.Infrastructure.View.LoadDataOperationArgs.New);
            };
            var msg = new OperationInProgressChildWindow(operation);
            msg.Show();
        }

        /// <summary>
        /// Does the same as OkClickSelected_Click: approve the selected rows, show any rejection
        /// text, then reload the whole list.
        /// </summary>
        private void OkClick_Click(object sender, RoutedEventArgs e)
        {
            VoucherApprovalGrid.CancelEdit();
            v = new Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment.VoucherApprovalErrorMessage();
            IsBusy = true;
            var operation = domainContext.SetVendInvStatus(this.createIntList(), MainPage.Instance.CurrentAccount.UserID, MainPage.Instance.CurrentCompany.CompID, (int)EnumStat.VouchWaitForPost);
            operation.Completed += (s2, e2) =>
            {
                IsBusy = false;
                var o = (InvokeOperation)s2;
                if (!o.HasError)
                {
                    var newV = o.Value as Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment.VoucherApprovalErrorMessage;
                    v = newV;
                    var mgs = newV.Message;
                    if (!string.IsNullOrEmpty(mgs))
                    {
                        WorkBookMessageInputBox.Show(mgs, EnumMessageBasicSettingHelper.GetMessage((int)WBMessageNumber.VoucherApproveRejected), MessageBoxButtons.OK, MessageBoxType.Error);
                    }
                }
                OnLoadData(WorkBook.UI.Infrastructure.View.LoadDataOperationArgs.New);
            };
            var msg = new OperationInProgressChildWindow(operation);
            msg.Show();
        }

        private void WBButtonColumn_ButtonClicked(object sender, EventArgs e)
        {
            var button = sender as Button;
            if (button == null) return;
            VoucherApprovalGrid.CancelEdit();
            // The row comes from the clicked button's DataContext, not from the grid selection, so
            // the reject dialog acts on the row whose button was pressed.
            var selectedRow = button.DataContext as VendInv;

            if (selectedRow == null) return;

            var rejectVoucherDlg = new RejectVoucherDlg(selectedRow.VouchNo,selectedRow.CompId);

            rejectVoucherDlg.Closed += (s2, e2) =>
            {

                // The full list is reloaded only when the reject dialog closes with true.
                if (rejectVoucherDlg.DialogResult != null && rejectVoucherDlg.DialogResult.Value)
                    OnLoadData(WorkBook.UI.Infrastructure.View.LoadDataOperationArgs.New);

            };

            rejectVoucherDlg.Show();
        }
        #endregion
    }
}
