/*
 * Shows the debtor interest groups in a data grid bound to one domain context's entity set, and
 * handles adding, inline editing and deleting them. Adding asks for a name, creates the group
 * through a server call, stores the id that call returns and reloads, so that the load's
 * completion can select the new row. Edits and deletes are sent with SubmitChanges and share one
 * completion handler, which cancels the grid edit and rejects pending changes if the operation
 * reports an error. The page's busy flag follows the context's loading and submitting state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.ComponentModel;
using System.ServiceModel.DomainServices.Client;
// using ComponentGizmo.Shared; (namespace held by no part)
using Infrastructure.View;
using Infrastructure.View.UriMapper;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Helper;
// using WorkBook.Client.Views.Setup.Company; (namespace held by no part)
// using WorkBook.Resources.Errors; (namespace held by no part)
using WorkBook.Server.Services;
using WorkBook.Server.Services.Setup;
using WorkBook.Server.Services.Setup.Finance;
// using WorkBook.Server.Services.Setup.SystemManager; (namespace held by no part)
// using WorkBook.ServiceCallers.Modules.Finance.GeneralLedger; (namespace held by no part)
using WorkBook.SharedResources.Language;

namespace WorkBook.Client.Views.Setup.FinanceSettings
{
    [UriMapping("Setup/FinanceSetting/FinDebtorInterestGroups")]
    public partial class FinDebtorInterestGroups : BasePageView
    {
        /// <summary>
        /// This one context holds the grid's entity set and runs every query, invoke call and
        /// submit, so any pending local edit or removal is included in the next SubmitChanges.
        /// </summary>
        private WorkBook.Server.Services.Setup.Finance.PaymentGroupDomainContext domainContext = new WorkBook.Server.Services.Setup.Finance.PaymentGroupDomainContext();
        /// <summary>
        /// Set only after an add succeeds, and never set back to null, so every later reload
        /// selects that row again if it is present.
        /// </summary>
        private Nullable<int> newInterestGroupId = null;
        /// <summary>
        /// Read once from the current user when the page is constructed, then passed to the add
        /// call.
        /// </summary>
        private int companyId = WebContext.Current.User.CompId;

        public FinDebtorInterestGroups()
        {
            InitializeComponent();
            // Subscribed before any load starts, so IsBusy is already tracking the first load.
            domainContext.PropertyChanged += new PropertyChangedEventHandler(this.OndomainContextPropertyChanged);
            // Because the grid is bound directly to the entity set, clearing and loading the set
            // updates the rows without rebinding.
            this.DebtorInterestGroupDataGrid.ItemsSource = this.domainContext.FinDebtorInterestGroups;
        }

        protected override void OnLoadData(bool isReload)
        {
            // Empties the bound set before querying, so the grid shows only what this load
            // returns.
            this.domainContext.FinDebtorInterestGroups.Clear();
            this.domainContext.Load<FinDebtorInterestGroup>(this.domainContext.GetFinDebtorInterestGroupsQuery()).Completed += this.OnDebtorInterestGroupLoadCompleted;
        }

        private void OnDebtorInterestGroupLoadCompleted(object sender, EventArgs e)
        {
            // For example, after an add returns an array whose second element is 42, the row with
            // InterestGroupId 42 is selected here.
            if (newInterestGroupId != null)
            {
                FinDebtorInterestGroup newInterestGroup = this.domainContext.FinDebtorInterestGroups.Where(p => p.InterestGroupId == newInterestGroupId).FirstOrDefault();
                // If that id is not among the loaded rows, the current selection is left
                // unchanged.
                if (newInterestGroup != null)
                {
                    this.DebtorInterestGroupDataGrid.SelectedItem = newInterestGroup;
                }
            }
        }

        private void OndomainContextPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Recomputed on every property change of the context, so the flag stays set while
            // either a load or a submit is running.
            this.IsBusy = this.domainContext.IsLoading || this.domainContext.IsSubmitting;
        }

        private void OnAddNewDebtorInterestGroupButtonClick(object sender, RoutedEventArgs e)
        {
            string message = "Enter name:";
            // The prompt starts with empty text; the entered name is read when the box closes.
            WorkBookMessageInputBox inputBox = new WorkBookMessageInputBox(message, string.Empty, true, null);
            inputBox.Title = string.Format("Debtor interest groups > Create new");
            inputBox.Closed += this.OnAddNewDebtorInterestGroupWindowClosed;
            inputBox.Show();
        }


        private void OnAddNewDebtorInterestGroupWindowClosed(object sender, EventArgs e)
        {
            WorkBookMessageInputBox inputBox = sender as WorkBookMessageInputBox;

            // Only a confirmed dialog goes on; cancelling or closing the box changes nothing.
            if (inputBox.DialogResult.GetValueOrDefault() && inputBox.DialogResult.HasValue)
            {
                // Trimming makes a whitespace-only name count as empty, so it is never sent.
                string Title = inputBox.InputTextBox.Text.Trim();
   
                if (!string.IsNullOrEmpty(Title))
                {
                    // The group is created on the server, not added locally; the grid shows it
                    // only after the reload started by the completion handler.
                    this.domainContext.AddDebtorInterestGroup(companyId , Title)
                        .Completed += this.OnFinDebtorInterestGroupsettingAddBasicFinanceCompleted;
                }
            }
        }

        private void OnFinDebtorInterestGroupsettingAddBasicFinanceCompleted(object sender, EventArgs e)
        {
            InvokeOperation<int[]> invokeOperation = sender as InvokeOperation<int[]>;
            // On error no id is stored and no reload is started.
            if (!RIAHelper.CheckError(invokeOperation))
            {
                // The result must have at least two entries; the second is taken as the new
                // group's id. With fewer entries nothing is reloaded.
                if (invokeOperation.Value.Length > 1)
                {
                    newInterestGroupId = invokeOperation.Value[1];
                    // The reload's completion handler uses the id just stored to select the new
                    // row.
                    OnLoadData(true);
                }
            }
        }

        private void OnDeleteButtonClick(object sender, RoutedEventArgs e)
        {
            // With no row selected the button does nothing.
            if (this.DebtorInterestGroupDataGrid.SelectedItem != null)
            {
                // The confirmation text comes from a stored message, filled in with the page
                // title.
                string confirmationMessage = EnumMessageBasicSettingHelper.GetMessage(62634
                   , new object[] { this.Title.ToString() });
                WorkBookMessageInputBox confirmationMsgBox = new WorkBookMessageInputBox("WorkBook", confirmationMessage, MessageBoxButtons.YesNo, MessageBoxType.Question);
                confirmationMsgBox.Closed += this.OnDeleteDebtorInterestGroupConfirmationClosed;
                confirmationMsgBox.Show();
            }
        }

        private void OnDeleteDebtorInterestGroupConfirmationClosed(object sender, EventArgs e)
        {
            WorkBookMessageInputBox confirmationMsgBox = sender as WorkBookMessageInputBox;
            // Only Yes removes the row; No, or closing the box, keeps it.
            if (confirmationMsgBox != null && confirmationMsgBox.MessageBoxResult == MessageBoxResult.Yes)
            {
                FinDebtorInterestGroup selectedEntity = this.DebtorInterestGroupDataGrid.SelectedItem as FinDebtorInterestGroup;
                // A server-side failure rolls the removal back when the submit completes.
                this.domainContext.FinDebtorInterestGroups.Remove(selectedEntity);
                // The removal is sent immediately and uses the same completion handler as inline
                // edits.
                this.domainContext.SubmitChanges().Completed += this.OnFinDebtorInterestGroupsubmitChangeCompleted;
            }
        }

        private void OnFinDebtorInterestGroupsubmitChangeCompleted(object sender, EventArgs e)
        {
            // The edit is rolled back when the operation reports an error.
            if (RIAHelper.CheckError(sender as OperationBase))
            {
                // The grid's open edit is cancelled first; the context then reverts all
                // unsubmitted changes, including the removed entity.
                this.DebtorInterestGroupDataGrid.CancelEdit();
                this.domainContext.RejectChanges();
            }
        }

        private void OnTextBoxKeyDown(object sender, KeyEventArgs e)
        {
            // Escape abandons the cell edit and reverts every unsubmitted change in the context,
            // not just the current row.
            if (e.Key == Key.Escape)
            {
                this.DebtorInterestGroupDataGrid.CancelEdit();
                this.domainContext.RejectChanges();
            }
        }

        private void OnDebtorInterestGroupDataGridCellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            FinDebtorInterestGroup debtorInterestGroup = e.Row.DataContext as FinDebtorInterestGroup;
            // A title that is blank after trimming is refused and restored.
            if (!string.IsNullOrEmpty(debtorInterestGroup.Title.Trim()))
            {
                // GetOriginal returns a snapshot only for a modified entity, so leaving a cell
                // unchanged submits nothing.
                FinDebtorInterestGroup updatedEntity = debtorInterestGroup.GetOriginal() as FinDebtorInterestGroup;
                // No second submit is started while one is already running.
                if (updatedEntity != null && !this.domainContext.IsSubmitting)
                {
                    this.DebtorInterestGroupDataGrid.CommitEdit();
                    this.domainContext.SubmitChanges().Completed += this.OnFinDebtorInterestGroupsubmitChangeCompleted;
                }
            }
            else
            {
                // The warning names the first column's header. Afterwards the edit is cancelled
                // and the changes are rejected, which brings back the previous title.
                string msg = EnumMessageBasicSettingHelper.GetMessage(63550
                        , new object[] { this.DebtorInterestGroupDataGrid.Columns[0].Header.ToString() });
                WorkBookMessageInputBox mkkNew = new WorkBookMessageInputBox("WorkBook", msg, MessageBoxButtons.OK, MessageBoxType.Information);
                mkkNew.Show();
                this.DebtorInterestGroupDataGrid.CancelEdit();
                this.domainContext.RejectChanges();
            }
        }

        private void OnDebtorInterestGroupDataGridCurrentCellChanged(object sender, EventArgs e)
        {
            // Moving to another cell opens it for editing at once, so each change goes through
            // CellEditEnded and is submitted.
            this.DebtorInterestGroupDataGrid.BeginEdit();
            this.DebtorInterestGroupDataGrid.Focus();
        }
    }
}
