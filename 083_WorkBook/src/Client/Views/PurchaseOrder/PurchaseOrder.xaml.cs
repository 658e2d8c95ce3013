/*
 * Shows the requisitions of one job, loaded through a single domain context, and keeps the
 * selected one in sync with the header, detail, approval and accrued-expense tabs. OnLoadData
 * batch-loads the job's lists, and batchLoader_Completed picks a requisition id. The view's own
 * PropertyChanged handler then resolves that id to an entity, configures the child views from its
 * status and reloads its vouchers. Toolbar actions (create, copy, cancel, move, status changes)
 * call the server and end in LoadData, so the same chain reselects and redraws. CurrentJobId must
 * be set first; while it is null, nothing loads.
 */
using System;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
// using System.Windows.Controls.Data; (namespace held by no part)
// using Infrastructure.Converter; (namespace held by no part)
using Infrastructure.Helper;
using Infrastructure.View;
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
using WorkBook.Client.Views.PurchaseOrder;
// using WorkBook.Client.Views.SalesQuotationFinancials; (namespace held by no part)
using WorkBook.Server.Services.JobBook.JobPurchaseOrder;
using WorkBook.UI.Controls.CustomControls;
using System.ComponentModel;

namespace WorkBook.Client.Views.PurchaseOrder
{
    public partial class PurchaseOrder : BaseUserControlView
    {
        /// <summary>
        /// Shared with Header, and its entity sets are bound straight to the autocomplete list and
        /// the accrued-expense grid, so clearing and reloading them updates those controls without
        /// rebinding.
        /// </summary>
        private JobPurchaseOrderDomainContext domainContext = new JobPurchaseOrderDomainContext();

        /// <summary>
        /// Null means no job is chosen, and OnLoadData then does nothing.
        /// </summary>
        private int? _currentJobId;
        /// <summary>
        /// Zero means no requisition is selected; batchLoader_Completed and
        /// CreateNewPurchaseOrder_Completed both test for it.
        /// </summary>
        private int _currentJobReqId;
        private JobReq _currentJobReq;

        public PurchaseOrder()
        {
            InitializeComponent();

            // The context and the Detail view report to the same handler, so the view shows busy
            // while either of them is working.
            domainContext.PropertyChanged += new PropertyChangedEventHandler(domainContext_PropertyChanged);

            Detail.PropertyChanged += new PropertyChangedEventHandler(domainContext_PropertyChanged);

            // Listening to its own notifications drives the chain from CurrentJobReqId to
            // CurrentJobReq to the child views.
            this.PropertyChanged += new PropertyChangedEventHandler(PurchaseOrder_PropertyChanged);

            AutoCompletePurchaseOrder.ItemsSource = domainContext.JobReqLists;
            Header.DomainContext = domainContext;
            gridAccruedExpense.ItemsSource = domainContext.JobReqVoucherLists;
            // Only the exact value "0" hides the tab; any other setting value shows it.
            AccuredExpensesTabItem.Visibility = EnumMessageBasicSettingHelper.GetBasicSetting("JobReqEnableAutomaticlyAccruedExpense") == "0" ? Visibility.Collapsed : Visibility.Visible;
            this.Loaded += (s, e) =>
            {
                // Removing before adding leaves one subscription even if Loaded fires again on
                // re-attach; Unloaded removes it so the shared MainPage instance stops calling
                // into a detached view.
                MainPage.Instance.OpenNewDialogEvent -= new MainPage.OpenNewDialogDelegate(Instance_OpenNewDialogEvent);
                MainPage.Instance.OpenNewDialogEvent += new MainPage.OpenNewDialogDelegate(Instance_OpenNewDialogEvent);
            };
            this.Unloaded += (s, e) =>
            {
                MainPage.Instance.OpenNewDialogEvent -= new MainPage.OpenNewDialogDelegate(Instance_OpenNewDialogEvent);
            };

            // Any header change triggers a full reload of the job's requisitions.
            Header.HeaderChangedEvent += new Header.HeaderChanged(
                () =>
                {
                    LoadData();
                }
                );

        }

        /// <summary>
        /// Reacts to this one exact uri only; other dialog requests are ignored.
        /// </summary>
        void Instance_OpenNewDialogEvent(string uri)
        {
            if (uri == "JobBook/PurchaseOrder/Header")
            {
                CreateNewPurchaseOrder();
            }
        }

        /// <summary>
        /// Forwards to OnReloadSidebar, which raises ReloadSideBar for any listener.
        /// </summary>
        private void Header_ReloadSideBar()
        {
            OnReloadSidebar();
        }

        /// <summary>
        /// The property name is ignored; busy is recomputed from all three flags on every change.
        /// </summary>
        private void domainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.IsBusy = domainContext.IsLoading || domainContext.IsSubmitting || Detail.IsBusy;
        }

        public int? CurrentJobId
        {
            get
            {
                return _currentJobId;
            }
            set
            {
                _currentJobId = value;
                // PurchaseOrder_PropertyChanged does not react to this notification, so a new job
                // takes effect only on the next LoadData.
                this.NotifyPropertyChanged("CurrentJobID");
            }
        }

        public JobReq CurrentJobReq
        {
            get { return _currentJobReq; }
            set
            {
                // The reference check stops a reassignment of the same entity from re-running the
                // child setup, and Stat is raised too because it is derived from this entity.
                if (value != _currentJobReq)
                {
                    this._currentJobReq = value;
                    this.NotifyPropertyChanged("CurrentJobReq");
                    this.NotifyPropertyChanged("Stat");
                }
            }
        }


        /// <summary>
        /// One-shot override: the next batchLoader_Completed selects this id over any other choice
        /// and then clears it.
        /// </summary>
        public int? RefId { get; set; }

        /// <summary>
        /// The setter raises the notification even when the value is unchanged, so assigning the
        /// same id again re-resolves the entity and reloads its vouchers.
        /// </summary>
        [UriParameter("reqid")]
        public int CurrentJobReqId
        {
            get { return _currentJobReqId; }
            set
            {
                _currentJobReqId = value;
                NotifyPropertyChanged("CurrentJobReqId");
            }
        }

        /// <summary>
        /// Index 0 maps to "header" and 1 to "detail"; any other index reads as an empty string,
        /// and an unknown value leaves the selection unchanged.
        /// </summary>
        [UriParameter("tab")]
        public string ShowTab
        {
            get
            {
                string tab = string.Empty;
                switch (PurchaseOrderTabControl.SelectedIndex)
                {
                    case 0:
                        tab = "header";
                        break;
                    case 1:
                        tab = "detail";
                        break;
                }
                return tab;
            }
            set
            {
                switch (value)
                {
                    case "header":
                        PurchaseOrderTabControl.SelectedIndex = 0;
                        break;
                    case "detail":
                        PurchaseOrderTabControl.SelectedIndex = 1;
                        break;
                }
            }
        }

        /// <summary>
        /// Returns 0 when nothing is selected. The status values set in this view are 10 (cancel
        /// approval), 40 (approve and lock) and 80 (approve selected); anything above 10 is shown
        /// read-only.
        /// </summary>
        public int Stat
        {
            get
            {
                if (CurrentJobReq != null)
                {
                    return CurrentJobReq.ReqStat;
                }
                return 0;
            }
        }

        public event ReloadSidebar ReloadSideBar;

        #region "Methods"

        /// <summary>
        /// Both queries go into one batch, so completion fires once, after both have loaded. Each
        /// collection is cleared first so that entries from a previous job cannot be selected.
        /// </summary>
        protected override void OnLoadData(bool isReload)
        {
            if (CurrentJobId != null)
            {
                var batchLoader = new BatchLoaderV2(domainContext);
                batchLoader.Completed += new EventHandler<BatchLoaderV2CompletedEventArgs>(this.batchLoader_Completed);

                domainContext.JobReqLists.Clear();
                batchLoader.Add(domainContext.JobReqGetListQuery(CurrentJobId));

                domainContext.JobReqs.Clear();
                batchLoader.Add(domainContext.GetJobReqsQuery(CurrentJobId.Value));

                batchLoader.Load();
            }
        }

        /// <summary>
        /// Errors are checked only when the sender is an OperationBase. The selection takes the
        /// first requisition, keeps the current id if it is still present, and lets RefId override
        /// both. Example: with ids 5, 7 and 9, a current id of 7 stays 7, a cancelled id of 4 falls
        /// back to 5, and a RefId of 9 selects 9 and is cleared.
        /// </summary>
        private void batchLoader_Completed(object sender, BatchLoaderV2CompletedEventArgs e)
        {
            if (!(sender is OperationBase) || RIAHelper.CheckError(sender as OperationBase) == false)
            {
                if (domainContext.JobReqs.Count > 0)
                {
                    EmptyDataStackPanel.Visibility = System.Windows.Visibility.Collapsed;
                    MainGrid.Visibility = System.Windows.Visibility.Visible;

                    // FirstOrDefault cannot return null here because Count is above zero.
                    var reqId=domainContext.JobReqs.FirstOrDefault().ReqId;

                    if (CurrentJobReqId != 0 && domainContext.JobReqs.Where(j => j.ReqId == CurrentJobReqId).Count() > 0)
                    {
                        reqId = CurrentJobReqId;
                    }
                    // Assigned even when unchanged so the setter fires and the view binds to the
                    // freshly loaded entity instead of the cleared one.
                    CurrentJobReqId = reqId;

                    // When RefId is set, the id is assigned twice, so the change chain runs twice.
                    if (RefId != null)
                    {
                        CurrentJobReqId = RefId.Value;
                        RefId = null;
                    }

                }
                else
                {
                    // With no requisitions the empty panel is shown, and CurrentJobReqId keeps its
                    // old value.
                    EmptyDataStackPanel.Visibility = System.Windows.Visibility.Visible;
                    MainGrid.Visibility = System.Windows.Visibility.Collapsed;
                }
            }
        }



        void PurchaseOrder_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "CurrentJobReq")
            {
                var stat = this.Stat;

                // Both settings are reread on every selection change, so a changed setting applies
                // on the next selection.
                var oneJobOnly = EnumMessageBasicSettingHelper.GetBasicSetting(EnumMessageBasicSetting.OneReqNumberOnlyForOneJob);
                var settlePO = EnumMessageBasicSettingHelper.GetBasicSetting(EnumMessageBasicSetting.EnableSettlePOControl);

                SettleSplitter.Visibility = settlePO == "1" ? Visibility.Visible : Visibility.Collapsed;
                btnSettlePurchaseOrder.Visibility = settlePO == "1" ? Visibility.Visible : Visibility.Collapsed;

                // With the one-number-per-job setting at "1", the number fields are shown only at
                // status 40 exactly.
                if (oneJobOnly == "1" && stat != 40)
                {
                    Header.NumberTxt.Visibility = Visibility.Collapsed;
                    Header.NumberTxtBox.Visibility = Visibility.Collapsed;
                }
                else
                {
                    Header.NumberTxt.Visibility = Visibility.Visible;
                    Header.NumberTxtBox.Visibility = Visibility.Visible;
                }

                if (CurrentJobReq != null)
                {
                    // Above status 10 both child views are read-only; otherwise they are editable,
                    // except five header fields that always stay read-only.
                    if (stat > 10)
                    {
                        Header.CurrentJobReq = CurrentJobReq;
                        Header.SetChildrenReadOnly(true);
                        Header.IsDirty = true;

                        Detail.CurrentJobReqId = (int)CurrentJobReq.ReqId;
                        Detail.CurrentJobId = CurrentJobId;
                        Detail.SetChildrenReadOnly(true);
                        Detail.IsDirty = true;
                    }
                    else
                    {
                        Header.CurrentJobReq = CurrentJobReq;
                        Header.SetChildrenReadOnly(false);
                        Header.IsDirty = true;

                        Detail.CurrentJobReqId = (int)CurrentJobReq.ReqId;
                        Detail.CurrentJobId = CurrentJobId;
                        Detail.SetChildrenReadOnly(false);
                        Detail.IsDirty = true;

                        Header.ExchangeRate.IsReadOnly = true;
                        Header.AsOf.IsReadOnly = true;
                        Header.NumberTxtBox.IsReadOnly = true;
                        Header.ReqCost.IsReadOnly = true;
                        Header.SalesPriceTB.IsReadOnly = true;
                    }

                    ((Approval)tbiApproval.Content).ReqId = CurrentJobReq.ReqId;

                    if (Header.IsDirty)
                    {
                        PurchaseOrderTabControl.LoadDataSelectedTab(false, true);
                    }
                }
            }

            // SingleOrDefault yields null when the id is not in JobReqs, and then the child setup
            // is skipped; it throws if the id occurs twice. The voucher load is skipped while the
            // view is busy.
            if (e.PropertyName == "CurrentJobReqId")
            {
                CurrentJobReq = domainContext.JobReqs.Where(x => x.ReqId == CurrentJobReqId).SingleOrDefault();
                if (!IsBusy)
                {
                    domainContext.JobReqVoucherLists.Clear();
                    domainContext.Load(domainContext.GetJobReqVoucherListQuery(CurrentJobReqId));
                }
            }
        }

        private void PreviousPurchaceOrder_Click(object sender, RoutedEventArgs e)
        {
            AutoCompletePurchaseOrder.PreviousItem();
        }

        private void NextPurchaseOrder_Click(object sender, RoutedEventArgs e)
        {
            AutoCompletePurchaseOrder.NextItem();
        }

        private void CreateNewPurchaseOrder_Click(object sender, RoutedEventArgs e)
        {
            CreateNewPurchaseOrder();
        }

        private void CreateNewPurchaseOrder()
        {
            // The server call returns the new id, which the completion handler selects.
            domainContext.JobReqCreateNew(CurrentJobId, 0).Completed += new EventHandler(CreateNewPurchaseOrder_Completed);
        }

        private void CreateNewPurchaseOrder_Completed(object sender, EventArgs e)
        {
            // The handler is detached while the new id is stored, because JobReqs does not hold
            // the new requisition yet. LoadData then keeps the id, since batchLoader_Completed
            // retains a current id once it is present.
            PropertyChanged -= new PropertyChangedEventHandler(PurchaseOrder_PropertyChanged);
            CurrentJobReqId = (sender as InvokeOperation<int?>).Value ?? 0;
            PropertyChanged += new PropertyChangedEventHandler(PurchaseOrder_PropertyChanged);

            // A null result becomes 0, and nothing is reloaded.
            if (CurrentJobReqId != 0)
            {
                OnReloadSidebar();
                LoadData();
            }
        }

        private void DeleteCurrentPurchaseOrder_Click(object sender, RoutedEventArgs e)
        {
            // The cancel runs only after a Yes. The reload then falls back to the first remaining
            // requisition because the cancelled id is gone.
            var msg = new WorkBookMessageInputBox("Warning", EnumMessageBasicSettingHelper.GetMessage(MessageResources.DELETEPUCHASERORDER), MessageBoxButtons.YesNo, MessageBoxType.Warning);
            msg.Closed += (s2, e2) =>
            {
                if (msg.MessageBoxResult != MessageBoxResult.Yes) return;
                domainContext.JobReqCancel(CurrentJobReqId).Completed += new EventHandler(CancelPurchaseOrder_Completed);
            };
            msg.Show();
        }

        private void MoveToOtherJob_Click(object sender, RoutedEventArgs e)
        {
            var dlg = new PurchaseOrderMoveJobDlg();
            dlg.Closed += (ss, ee) =>
            {
                if (dlg.DialogResult == true)
                {
                    // The reload runs whether or not the move succeeded.
                    domainContext.JobReqMove2Job(_currentJobReqId, dlg.JobId).Completed += (s2, e2) => LoadData();
                }
            };

            dlg.Show();
        }

        private void CancelPurchaseOrder_Completed(object sender, EventArgs e)
        {
            if (RIAHelper.CheckError(sender as OperationBase) == false)
            {
                LoadData();
            }
        }

        private void CopyCurrentPurchaseOrder_Click(object sender, RoutedEventArgs e)
        {
            // Completion follows the same detach-and-store pattern as create, but it reloads even
            // when the returned id is 0.
            domainContext.JobReqDuplicate(CurrentJobReqId, CurrentJobId).Completed += new EventHandler(CopyPurchaseOrder_Completed);
        }

        private void CopyPurchaseOrder_Completed(object sender, EventArgs e)
        {
            PropertyChanged -= new PropertyChangedEventHandler(PurchaseOrder_PropertyChanged);
            CurrentJobReqId = (sender as InvokeOperation<int?>).Value ?? 0;
            PropertyChanged += new PropertyChangedEventHandler(PurchaseOrder_PropertyChanged);

            OnReloadSidebar();
            LoadData();
        }

        private void btnApproveAndLock_Clicked(object sender, RoutedEventArgs e)
        {
            // Status 40 is above 10, so after the reload the header and detail become read-only.
            domainContext.JobReqSetStat(CurrentJobReqId, 40).Completed += ((ds, de) =>
            {
                if (RIAHelper.CheckError(ds as OperationBase) == false)
                {
                    LoadData();
                }
            });
        }

        private void btnCancelApproval_Clicked(object sender, RoutedEventArgs e)
        {
            // Back to status 10, which is not above 10, so the reload makes the children editable
            // again.
            domainContext.JobReqSetStat(CurrentJobReqId, 10).Completed += ((ds, de) =>
            {
                if (RIAHelper.CheckError(ds as OperationBase) == false)
                {
                    LoadData();
                }
            });
        }

        private void OnReloadSidebar()
        {
            if (ReloadSideBar != null)
            {
                ReloadSideBar();
            }
        }

        /// <summary>
        /// The dialog's choice is applied in Copydataform_Closed.
        /// </summary>
        private void btnCopyDataFromOther_Clicked(object sender, RoutedEventArgs e)
        {
            var copydataform = new CopyPurchaseOrderFromJob();
            copydataform.Closed += new System.EventHandler(this.Copydataform_Closed);
            copydataform.Show();
        }

        private void ApproveSelectedButton_Click(object sender, RoutedEventArgs e)
        {
            var dialog = new WorkBookMessageInputBox("WorkBook", EnumMessageBasicSettingHelper.GetMessage(MessageResources.APPROVEPURCHASEORDER), MessageBoxButtons.YesNo, MessageBoxType.Question);
            dialog.Closed += (s2, e2) =>
            {
                if (dialog.MessageBoxResult == MessageBoxResult.Yes)
                {
                    // This uses a separate service call that also passes the current user's id.
                    domainContext.SetJobReqStatus(MainPage.Instance.CurrentAccount.UserID, _currentJobReqId, 80).Completed += SetJobReqStatus_Completed;
                }
            };
            dialog.Show();
        }

        private void SetJobReqStatus_Completed(object sender, EventArgs e)
        {
            // The error result is ignored, so the view reloads even after a failed status change.
            RIAHelper.CheckError(sender as OperationBase);
            this.LoadData();
        }

        private void Copydataform_Closed(object sender, EventArgs e)
        {
            // CurrentJobReq is dereferenced below, so a requisition must be selected before
            // copying into it.
            CopyPurchaseOrderFromJob copydataform = (CopyPurchaseOrderFromJob)sender;
            if (copydataform.DialogResult.HasValue && copydataform.DialogResult.Value)
            {
                domainContext.JobReqCopyContext(this.CurrentJobReq.JobId, copydataform.CopyReqId, this.CurrentJobReq.ReqId, copydataform.CopyMethod).Completed += delegate (object ss, EventArgs ee)
                {
                    // On error the view is re-enabled and not reloaded; on success it reloads for
                    // either copy method.
                    if (((InvokeOperation)ss).HasError)
                    {
                        this.IsEnabled = true;
                    }
                    else
                    {
                        if (copydataform.CopyMethod == 3)
                        {
                            this.LoadData();
                        }
                        else
                        {
                            this.LoadData();
                        }
                    }
                };
            }
        }

        #endregion
    }
}
