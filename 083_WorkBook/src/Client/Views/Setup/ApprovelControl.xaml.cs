/*
 * Lists the approval roles of one approval type for the current company in a grid and saves each
 * change to the server through a domain context. The `Show*` properties are set before loading and
 * decide which grid columns appear. Cell edits are submitted when an edit ends, and deletions are
 * submitted at once and rolled back on error. Adding a role and the overwrite refresh both call a
 * server operation, then submit, reload and drop rows the server no longer returns. `IsBusy`
 * follows the context's loading and submitting state and stops several of these steps while a call
 * is running.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using System.Windows.Data;
using System.ServiceModel.DomainServices.Client;
using System.Collections.Generic;
using System.Linq;

using Infrastructure.View;
using WorkBook.Server.Services.Setup.CompanySettings.GeneralApprove;
using WorkBook.Client.Helper;
using WorkBook.Client.Controls;
using WBDataGridColumns = WorkBook.Client.Controls.WBDataGridColumns;
using WorkBook.SharedResources.Language;
using WorkBook.Server.Services.JobBook.Invoice;
using WorkBook.Server.Services.JobBook;


namespace WorkBook.Client.Views.Setup
{
    public partial class ApprovelControl : BaseUserControlView
    {


        /// <summary>
        /// Set this before data loads: it filters the query and goes to the add dialog and the
        /// server operations. `BeginningEdit` also compares it with the `Task` and `Approval_Other`
        /// types.
        /// </summary>
        public int ApprovalTypeId { get; set; }
        /// <summary>
        /// Holds the record id returned by the add operation, so the reload that follows can find
        /// that row, select it and focus it.
        /// </summary>
        private int lastAddedRecord;
        /// <summary>
        /// Stays false until the first call to `ApprovelControl2_Completed` that finds no error.
        /// After that, each such call shows the update-approval message, so the first successful
        /// add or refresh after construction shows nothing.
        /// </summary>
        private bool isReload;

        /// <summary>
        /// `Visibility`'s default value is `Visible`, so these three auto-properties show their
        /// columns unless a caller collapses them. The four properties with backing fields below
        /// start as `Collapsed`.
        /// </summary>
        public Visibility ShowCurrency { get; set; }
        public Visibility ShowTriggerAmount { get; set; }
        public Visibility ShowPriority { get; set; }
        /// <summary>
        /// Used for two columns, `limitToJobId` and `wbAcbLimitToCustomer`.
        /// </summary>
        private Visibility showLimit = Visibility.Collapsed;
        public Visibility ShowLimit
        {
            get
            {
                return showLimit;
            }
            set
            {
                showLimit = value;
            }
        }
        private Visibility showDimensionRole = Visibility.Collapsed;
        public Visibility ShowDimensionRole
        {
            get
            {
                return showDimensionRole;
            }
            set
            {
                showDimensionRole = value;
            }
        }
        private Visibility showLimitToInvoice = Visibility.Collapsed;
        public Visibility ShowLimitToInvoice
        {
            get
            {
                return showLimitToInvoice;
            }
            set
            {
                showLimitToInvoice = value;
            }
        }
        private Visibility showTaskPriority = Visibility.Collapsed;
        public Visibility ShowTaskPriority
        {
            get
            {
                return showTaskPriority;
            }
            set
            {
                showTaskPriority = value;
            }
        }

        /// <summary>
        /// The first context holds the approval rows and the dimension roles. The second is used
        /// only for the invoice type list.
        /// </summary>
        private GeneralApprovalDomainContext domainContext = new GeneralApprovalDomainContext();
        private JobInvoiceDomainContext jobInvoiceDomainContext = new JobInvoiceDomainContext();

        public ApprovelControl()
        {
            // Required to initialize variables
            InitializeComponent();

            // Subscribed so that `IsBusy` is recalculated whenever the context's loading or
            // submitting state changes.
            this.domainContext.PropertyChanged += new PropertyChangedEventHandler(domainContext_PropertyChanged);
            // The grid is bound to a view over the live entity set, so entities added, removed or
            // detached in the context show up in the grid. Rows are sorted by `RoleId` when the
            // view supports sorting.
            PagedCollectionView value = new PagedCollectionView(this.domainContext.GeneralApprovalResults);
            if (value.CanSort)
            {
                value.SortDescriptions.Add(new System.ComponentModel.SortDescription("RoleId", ListSortDirection.Ascending));
            }
            this.DataGridRoleApproval.ItemsSource = value;
        }

        void domainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // True while a load or a submit is running; for example, a load that is still running
            // during a submit keeps it true.
            this.IsBusy = this.domainContext.IsLoading || this.domainContext.IsSubmitting;
        }

        protected override void OnLoadData(bool isReload)
        {
            // Clears the set first so rows from an earlier type or company do not stay. The load
            // is asynchronous, so the column visibilities set next take effect before any rows
            // arrive.
            this.domainContext.GeneralApprovalResults.Clear();
            this.domainContext.Load(this.domainContext.GetGeneralApprovalQuery(MainPage.Instance.CurrentCompany.CompID, this.ApprovalTypeId));


            ((WBDataGridColumns.WBFixedColumn)this.DataGridRoleApproval["PriorityColumn"]).Visibility = this.ShowPriority;
            ((WBDataGridColumns.WBTextColumn)this.DataGridRoleApproval["CurrencyColumn"]).Visibility = this.ShowCurrency;
            ((WBDataGridColumns.WBDecimalColumn)this.DataGridRoleApproval["TriggerColumn"]).Visibility = this.ShowTriggerAmount;
            ((WBDataGridColumns.WBDecimalColumn)this.DataGridRoleApproval["limitToJobId"]).Visibility = this.ShowLimit;
            ((WBDataGridColumns.WBAutoCompleteColumn)this.DataGridRoleApproval["limitToTaskPriority"]).Visibility = this.ShowTaskPriority;
            ((WBDataGridColumns.WBAutoCompleteColumn)this.DataGridRoleApproval["DimensionRole"]).Visibility = this.ShowDimensionRole;
            ((WBDataGridColumns.WBAutoCompleteColumn)this.DataGridRoleApproval["LimitToInvoice"]).Visibility = this.ShowLimitToInvoice;
            ((WBDataGridColumns.WBAutoCompleteColumn)this.DataGridRoleApproval["wbAcbLimitToCustomer"]).Visibility = this.ShowLimit;

            // The `DimensionRole` column gets its choices only after this refresh completes.
            this.domainContext.Refresh(domainContext.GetDimensionRoleQuery())
                .Completed += (ss, ee) =>
                {
                    ((WBDataGridColumns.WBAutoCompleteColumn)this.DataGridRoleApproval["DimensionRole"]).ItemsSource = domainContext.DimensionRoles;
                };

            // Every invoice type except `Credit` is offered in the `LimitToInvoice` column.
            this.jobInvoiceDomainContext.Load(this.jobInvoiceDomainContext.GetJobInvoicesTypeListQuery()).Completed += (s2, e2) =>
                {
                    ((WBDataGridColumns.WBAutoCompleteColumn)this.DataGridRoleApproval["LimitToInvoice"]).ItemsSource = this.jobInvoiceDomainContext.GetJobInvoiceTypeListResults.Where(x => x.TypeId != (int)EnumInvoiceType.Credit);

                };
        }

        /// <summary>
        /// Runs after each cell edit, but submits only when the context reports pending changes. If
        /// the submit fails, the whole list is reloaded through `OnLoadData`.
        /// </summary>
        private void DataGridRoleApproval_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            if (this.domainContext.HasChanges)
            {
                // Commits the grid's pending edit before submitting.
                this.DataGridRoleApproval.CommitEdit();
                this.domainContext.SubmitChanges().Completed += (s1, e1) =>
                    {
                        OperationBase op = s1 as OperationBase;

                        if (op.HasError)
                        {
                            this.OnLoadData(true);
                        }
                    };
            }
        }

        /// <summary>
        /// The dialog's answer is handled in `dlg_Closed`.
        /// </summary>
        private void btnAddRole_Click(object sender, RoutedEventArgs e)
        {
            ApprovelAddRoleDlg dlg = new ApprovelAddRoleDlg(this.ApprovalTypeId);
            dlg.Closed += new EventHandler(dlg_Closed);
            dlg.Show();

        }

        private void btnDelRole_Click(object sender, RoutedEventArgs e)
        {
            // Deleting is ignored while a load or submit is running.
            if (this.IsBusy == true)
                return;

            GeneralApprovalResult item = this.DataGridRoleApproval.SelectedItem as GeneralApprovalResult;
            if (item == null)
                return;

            // Removing the entity marks it for deletion. If the submit fails or its operation is
            // missing, `RejectChanges` brings it back and also undoes any other pending changes in
            // the context.
            this.domainContext.GeneralApprovalResults.Remove(item);
            this.domainContext.SubmitChanges().Completed += (s2, e2) =>
                {
                    SubmitOperation op = s2 as SubmitOperation;

                    if (op == null || op.HasError)
                    {
                        this.domainContext.RejectChanges();
                    }
                };
        }
        /// <summary>
        /// Acts only when the dialog closed with a true result. The role chosen in the dialog's
        /// role box is sent to the server for this approval type.
        /// </summary>
        void dlg_Closed(object sender, EventArgs e)
        {
            ApprovelAddRoleDlg dlg = sender as ApprovelAddRoleDlg;
            if (dlg != null)
            {
                if (dlg.DialogResult.Value)
                {
                    domainContext.ApprovalRoleAdd(ApprovalTypeId, (dlg.wbAcbRoles.SelectedItem as ApprovalRoleAddList).RoleId).Completed += ApprovelControl_Completed;
                }
            }
        }
        /// <summary>
        /// The server returns the new record id, or null, in which case nothing else happens. When
        /// not busy, the code submits pending changes, reloads with `RefreshCurrent`, removes stale
        /// rows and then selects the added row. When busy, the id is kept but no reload starts.
        /// </summary>
        private void ApprovelControl_Completed(object sender, EventArgs e)
        {
            InvokeOperation<Nullable<int>> op = sender as InvokeOperation<Nullable<int>>;
            if (op.Value != null)
            {
                this.lastAddedRecord = op.Value.Value;
                if (this.IsBusy == false)
                {
                    this.domainContext.SubmitChanges((submitOperation) =>
                    {
                            this.domainContext.Load(this.domainContext.GetGeneralApprovalQuery(MainPage.Instance.CurrentCompany.CompID, this.ApprovalTypeId), LoadBehavior.RefreshCurrent, loadOperation =>
                            {
                                // `RefreshCurrent` updates the entities the server returns but
                                // leaves the rest in the set, so those are detached here. For
                                // example, if the context holds records 1, 2 and 3 and the server
                                // returns 1 and 3, record 2 is detached and leaves the grid.
                                var detachAllFromContext = this.domainContext.GeneralApprovalResults
                            .Where(entity => !loadOperation.Entities.Contains(entity)).ToList();

                                detachAllFromContext.ForEach(entity =>
                                {
                                    this.domainContext.GeneralApprovalResults.Detach(entity);
                                });
                            }, null).Completed += (s, e1) =>
                            {
                                // Finds the new row by the id saved from the add operation; if the
                                // reload did not return it, nothing is selected.
                                GeneralApprovalResult addedItem = this.domainContext.GeneralApprovalResults
                            .Where(x => x.RecordId == this.lastAddedRecord).FirstOrDefault();

                                if (addedItem != null)
                                {
                                    this.DataGridRoleApproval.SelectedItem = addedItem;
                                    this.DataGridRoleApproval.FocusOnNewRow(0, addedItem, false);
                                }
                            };
                    }, null).Completed += ApprovelControl2_Completed;
                }
            }
        }
        /// <summary>
        /// Called after the submit that follows an add or a refresh, and acts only when
        /// `RIAHelper.CheckError` returns false. With `isReload` still false, the first such call
        /// only sets the flag; every later one shows the info message.
        /// </summary>
        private void ApprovelControl2_Completed(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                if (isReload)
                {
                    WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage(EnumMessageBasicSettingHelper.EnumErrorCode.InfoAction_UpdateApproval));
                    return;
                }
                isReload = true;
            }
        }
        /// <summary>
        /// Asks for confirmation before every entry of this approval type is overwritten; the
        /// answer is handled in `msg_Closed`.
        /// </summary>
        private void btnRefresh_Click(object sender, RoutedEventArgs e)
        {
            WorkBookMessageInputBox msg = new WorkBookMessageInputBox("WorkBook", EnumMessageBasicSettingHelper.GetMessage(EnumMessageBasicSettingHelper.EnumErrorCode.AskAction_ApprovalOverWrite), MessageBoxButtons.YesNo, MessageBoxType.Question);
            msg.Closed += new EventHandler(msg_Closed);
            msg.Show();
        }
        /// <summary>
        /// On Yes, the server updates all entries for this type. If the control is not busy and no
        /// error is reported, the code then submits, reloads with `RefreshCurrent` and detaches
        /// rows the server did not return, as in the add path.
        /// </summary>
        void msg_Closed(object sender, EventArgs e)
        {
            var dlg = sender as WorkBookMessageInputBox;

            if (dlg.MessageBoxResult == MessageBoxResult.Yes)
            {
                this.domainContext.ApprovalRoleUpdateAllEntries(this.ApprovalTypeId).Completed += (s, e2) =>
                {
                    if (!this.IsBusy && !RIAHelper.CheckError(s as OperationBase, false))
                    {
                        this.domainContext.SubmitChanges((submitOperation) =>
                        {
                            this.domainContext.Load(this.domainContext.GetGeneralApprovalQuery(MainPage.Instance.CurrentCompany.CompID, this.ApprovalTypeId), LoadBehavior.RefreshCurrent, loadOperation =>
                            {
                                var detachAllFromContext = this.domainContext.GeneralApprovalResults
                            .Where(entity => !loadOperation.Entities.Contains(entity)).ToList();

                                detachAllFromContext.ForEach(entity =>
                                {
                                    this.domainContext.GeneralApprovalResults.Detach(entity);
                                });
                            }, null);
                        }, null).Completed += ApprovelControl2_Completed;
                    }
                };
            }
        }

        /// <summary>
        /// Cancels edits by column for the selected row. Only one of the two name checks can match
        /// a given auto-complete column, so neither overrides the other.
        /// </summary>
        private void DataGridRoleApproval_BeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {
            GeneralApprovalResult item = this.DataGridRoleApproval.SelectedItem as GeneralApprovalResult;
            if (item != null)
            {
                if (e.Column is WBDataGridColumns.WBAutoCompleteColumn)
                {
                    if ((e.Column as WBDataGridColumns.WBAutoCompleteColumn).ColumnName == "wbAcbRess")
                    {
                        // The resource column can be edited only on rows that require a resource,
                        // and the dimension role column only on rows where it is enabled.
                        e.Cancel = !item.ResourceIsRequired;
                    }
                    if ((e.Column as WBDataGridColumns.WBAutoCompleteColumn).ColumnName == "wbAcbDimensionRole")
                    {
                        e.Cancel = !item.EnableDimensionRole;
                    }
                }
                //不能改Admin，作为基本信息数据
                if (e.Column is WBDataGridColumns.WBCheckBoxColumn && item.RoleId == 1 && this.ApprovalTypeId != (int)EnumApproveTargetTableNames.Task && this.ApprovalTypeId != (int)EnumApproveTargetTableNames.Approval_Other)
                {
                    // Check-box columns are locked for `RoleId` 1, except when this approval type
                    // is `Task` or `Approval_Other`.
                    e.Cancel = true;
                }
                // The trigger amount can be edited only on rows where an amount is allowed.
                if (e.Column is WBDataGridColumns.WBDecimalColumn && (e.Column as WBDataGridColumns.WBDecimalColumn).ColumnName == "TriggerAmountColumn")
                {
                    e.Cancel = !item.AmountIsAllowed;
                }
            }

        }

}
}
