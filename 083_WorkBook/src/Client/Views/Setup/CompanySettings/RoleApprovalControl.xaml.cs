/*
 * Manages the current company's role approval records in a grid bound directly to the domain
 * context's RoleApprovals set. A load clears only the role approvals and batch-loads them together
 * with the employees for the company. Adding goes through a dialog and reloads when it closes with
 * a true result. Deleting first asks for confirmation, then calls a server delete for the selected
 * record and, if no error is found, submits pending changes and reloads. Cell edits are submitted
 * at once, and a refresh button can run a server update of all entries followed by a reload.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Infrastructure.View;

using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Setup.CompanySettings.CreditorInvoiceApproval;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.SharedResources.Language;


namespace WorkBook.Client.Views.Setup.CompanySettings
{
    public partial class RoleApprovalControl : BaseUserControlView
    {
        /// <summary>
        /// Own domain context, used by every load, submit and binding in this control.
        /// </summary>
        CreditorInvoiceApprovalSettingDomainContext domainContext = new CreditorInvoiceApprovalSettingDomainContext();

        private RoleApproval _selectedRow;
        public RoleApproval SelectedRow
        {
            get
            {
                return this._selectedRow;
            }
            set
            {
                // Raises the change notification only when a different row is assigned.
                if (this._selectedRow != value)
                {
                    this._selectedRow = value;
                    NotifyPropertyChanged("SelectedRow");
                }
            }
        }

        public RoleApprovalControl()
        {
            domainContext.PropertyChanged += domainContext_PropertyChanged;
            InitializeComponent();
            // Bound straight to the entity set, so rows appear in load order and are neither
            // sorted nor filtered.
            roleApprovalGrid.ItemsSource = domainContext.RoleApprovals;
            // Deactivate starts disabled.
            deactivateButton.IsEnabled = false;
        }

        protected override void OnLoadData(bool isReload)
        {
            BatchLoader loader = new BatchLoader(domainContext);
            // Employees is not cleared, so the employee query adds its results to whatever is
            // already loaded.
            domainContext.RoleApprovals.Clear();
            loader.Add(domainContext.GetCreditorRoleApprovalQuery(MainPage.Instance.CurrentCompany.CompID));
            loader.Add(domainContext.GetEmployeesQuery(MainPage.Instance.CurrentCompany.CompID));
            // The batch-completion callback does nothing.
            loader.Execute(RoleApprovalControl_Completed);
        }

        void RoleApprovalControl_Completed(object sender, BatchLoaderCompletedEventArgs e)
        {
        }

        // ADD
        private void newButton_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            RoleApprovalAddMessageBox msgbx = new RoleApprovalAddMessageBox();
            msgbx.Show();
            msgbx.Closed += okButton_Click;
        }
        private void okButton_Click(object sender, EventArgs e)
        {
            var messageBoxResult = sender as WBChildWindow;
            // A null dialog result is ignored; only a true result reloads.
            if (messageBoxResult.DialogResult != null)
            {
                if ((bool)messageBoxResult.DialogResult)
                {
                    OnLoadData(false);
                }
            }
        }

        // DELETE
        private void deactivateButton_Click(object sender, RoutedEventArgs e)
        {
            // Confirmation dialog with Cancel and OK; deletion happens in its Closed handler.
            var msgbx = new Client.Controls.WorkBookMessageInputBox(
                Strings.IDS_DELETEAROW, 
                Strings.IDS_DELETESELECTEDROWS, 
                Client.Controls.MessageBoxButtons.CancelOK, 
                Client.Controls.MessageBoxType.Question);

            msgbx.Closed += new EventHandler(msgbx_Closed);
            msgbx.Show();
        }

        void msgbx_Closed(object sender, EventArgs e)
        {
            if ((sender as Client.Controls.WorkBookMessageInputBox).DialogResult.Value)
            {
                // Deletes only the single record held in SelectedRow, by its RecordId, even if
                // several rows are selected.
                domainContext.CustomDeleteRoleApproval(SelectedRow.RecordId).Completed += RoleApprovalControl_Completed;
            }
        }

        void RoleApprovalControl_Completed(object sender, EventArgs e)
        {
            // Pending changes are submitted and reloaded only when RIAHelper.CheckError reports no
            // error for the delete.
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                SubmitChangeToDomainService();
            }
        }

        void SubmitChangeToDomainService()
        {
            if (!IsBusy)
            {
                roleApprovalGrid.CommitEdit();
                // After the submit, the role approvals are reloaded with RefreshCurrent, and any
                // local entity absent from the result is detached, so the deleted record leaves
                // the grid.
                domainContext.SubmitChanges(submitOperation => domainContext.Load(domainContext.GetCreditorRoleApprovalQuery(MainPage.Instance.CurrentCompany.CompID), LoadBehavior.RefreshCurrent, loadOperation =>
                {
                    List<RoleApproval> removedItems = domainContext.RoleApprovals.Where(entity =>
                                            !loadOperation.Entities.Contains(entity)).ToList();
                    removedItems.ForEach(entity => domainContext.RoleApprovals.Detach(entity));
                }, null), null).Completed += RoleApproval_Completed;
            }
        }

        void RoleApproval_Completed(object sender, EventArgs e)
        {
            RIAHelper.CheckError(sender as OperationBase);
        }

        private void roleApprovalGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Selecting nothing or a non-RoleApproval item keeps the previous SelectedRow.
            if (roleApprovalGrid.SelectedItem == null || !(roleApprovalGrid.SelectedItem is RoleApproval))
                return;

            SelectedRow = roleApprovalGrid.SelectedItem as RoleApproval;
        }

        private void OnSubmitChangesComplete(object sender)
        {
            SubmitOperation submitOperation = sender as SubmitOperation;
            // Used as the callback for cell-edit submits; pending changes are rejected when
            // RIAHelper.CheckError returns true.
            if (RIAHelper.CheckError(submitOperation))
            {
                domainContext.RejectChanges();
            }
        }

        private void resourceTextBlock_Loaded(object sender, RoutedEventArgs e)
        {
            var textblock = (TextBlock)sender;

            if (textblock != null)
            {
                // Text shows the employee name for ResourceId, using a copy of the employees
                // loaded at the moment the block appears; the binding is not rebuilt after later
                // loads.
                var EmployeeNameBinding = new System.Windows.Data.Binding("ResourceId");
                EmployeeNameBinding.Converter = new WorkBook.Client.Converter.Setup.EmployeeNameForTextBlock();
                EmployeeNameBinding.ConverterParameter = new List<Employee>(domainContext.Employees);
                EmployeeNameBinding.Mode = System.Windows.Data.BindingMode.TwoWay;
                textblock.SetBinding(TextBlock.TextProperty, EmployeeNameBinding);
            }
        }

        /// <summary>
        /// Visualize if database (domain context) is busy
        /// </summary>
        private void domainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // True while loading or submitting; this blocks the submits started by cell edits and
            // deletes.
            IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
        }

        private void roleApprovalGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // Skipped while busy; the edit is committed and submitted only if the context has
            // changes.
            if (!IsBusy)
            {
                roleApprovalGrid.CommitEdit();

                if (domainContext.HasChanges)
                {
                    domainContext.SubmitChanges(OnSubmitChangesComplete, null);
                }
            }
        }

        private void employeeAutoComplete_Loaded(object sender, RoutedEventArgs e)
        {
            ((WorkBook.UI.Controls.CustomControls.WBAutoCompleteComboBox)sender).ItemsSource = domainContext.Employees;
        }

        private void btnRefresh_Click(object sender, RoutedEventArgs e)
        {
            // Asks a Yes/No question whose text is looked up by message number.
            WorkBook.Client.Controls.WorkBookMessageInputBox msgbx = new Controls.WorkBookMessageInputBox("WorkBook", EnumMessageBasicSettingHelper.GetMessage(64411), Controls.MessageBoxButtons.YesNo, Controls.MessageBoxType.Question);
            msgbx.Closed += (s1, e1) =>
            {
                var _msgbx = s1 as Controls.WorkBookMessageInputBox;
                if (_msgbx.MessageBoxResult == MessageBoxResult.Yes)
                {
                    // After the server update completes, a message is shown and the data is
                    // reloaded.
                    domainContext.ApprovelRoleUpdateAllEntriesSP().Completed += (s2, e2) =>
                    {
                        Controls.WorkBookMessageInputBox.Show(Helper.EnumMessageBasicSettingHelper.GetMessage(62129));
                        OnLoadData(true);
                    };
                }
            };
            msgbx.Show();
        }
    }
}
