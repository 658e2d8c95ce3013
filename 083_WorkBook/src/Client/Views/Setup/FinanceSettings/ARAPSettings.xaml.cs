/*
 * Maintains two per-company group lists on one page: accounting groups (ArpAccGrps) and reporting
 * groups (ArpGrps), each bound to a data grid backed by collections of one shared domain context.
 * OnLoadData clears those collections and queues the company's queries on a batch loader, while a
 * second context supplies the revenue accounts offered in the accounting grid. Create and delete
 * buttons record the target grid in flag fields, open a dialog, and the dialog's Closed handler
 * adds or removes the entity and submits. Cell edits are validated and either rejected or
 * submitted, and after a submit that added a record, the matching list is reloaded and the new row
 * focused through newID and the flags, which carry state across these asynchronous callbacks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Windows.Controls.DataVisualization.Charting;

using System.Windows.Navigation;
using WorkBook.Client.Controls;
// using WorkBook.Client.Controls.DataGridExtensions; (a class, not a namespace)
// using WorkBook.Client.Controls.GridColumnsEditors; (namespace held by no part)
using WorkBook.Client.Helper;
using WorkBook.SharedResources.Language;
// using WorkBook.Client.Resources.Lang; (namespace held by no part)
// using WorkBook.Client.Resources.MessageBox; (namespace held by no part)
// using WorkBook.Client.Resources.Style; (namespace held by no part)
// using WorkBook.Client.Resources.UserControls; (namespace held by no part)
// using WorkBook.Client.Represents; (namespace held by no part)
// using WorkBook.Client.Service; (namespace held by no part)
// using WorkBook.Infrastructure.Utility; (namespace held by no part)
// using WorkBook.Infrastructure.View; (namespace held by no part)
// using WorkBook.Infrastructure.View.UriMapper; (namespace held by no part)
// using WorkBook.Server.Services.Common; (namespace held by no part)
// using WorkBook.Server.Services.Common.Entities; (namespace held by no part)
using WorkBook.Server.Services.Setup;
using WorkBook.Server.Services.Setup.Activity;
// using WorkBook.Server.Services.Setup.Company; (namespace held by no part)
using WorkBook.Server.Services.Setup.Finance;
// using WorkBook.Server.Services.Setup.FinanceSettings; (namespace held by no part)
// using Resources; (namespace held by no part)
using WorkBook.Client.Controls.WBDataGridColumns;
// using WorkBook.Client.Views.Setup.ActivitySettings; (namespace held by no part)
using System.ComponentModel;
using WorkBook.Client.Common;
// using WorkBook.Infrastructure.Utility.Res; (namespace held by no part)
using System.ServiceModel.DomainServices.Client;




namespace WorkBook.Client.Views.Setup.FinanceSettings
{
    [UriMapping("Setup/FinanceSetting/ARAPGroups")]
    public partial class ARAPSettings : BasePageView
    {
        #region domainContext

        /// <summary>
        /// Read from the page resources in the constructor and shared by both grids, the batch
        /// loader and every submit, so a RejectChanges anywhere on the page affects pending edits
        /// in both lists.
        /// </summary>
        ARAPGroupDomainContext domainContext;
        /// <summary>
        /// Separate context used only to list revenue accounts for the revenue column and to look
        /// up their Automatic flag when that column is edited.
        /// </summary>
        ActivitySetupDomainContext activityDomainContext = new ActivitySetupDomainContext();
        /// <summary>
        /// Wraps domainContext; OnLoadData queues both group queries on it instead of loading them
        /// one by one.
        /// </summary>
        private BatchLoader loader;

        #endregion

        #region CompId
        private int _compId;
        /// <summary>
        /// Set from the current company in OnLoadData, stamped on every new group and used by every
        /// reload query, so nothing on this page loads before OnLoadData has run with a company.
        /// </summary>
        public int CompId
        {
            get { return _compId; }
            set
            {
                this._compId = value;
                this.NotifyPropertyChanged("CompId");
            }
        }

        #endregion

        #region Variabiles

        /// <summary>
        /// Key of the entity created by the last add submit; set in
        /// SubmitChangesDomainServiceCompleted, then read and cleared by the reload completion
        /// handlers.
        /// </summary>
        private int? newID;
        /// <summary>
        /// Button clicks set exactly one of these two flags, so the dialog and submit callbacks
        /// that run later know which grid they act on.
        /// </summary>
        private bool isAccountDataGridFocus;
        private bool isReportDataGridFocus;
        /// <summary>
        /// Set once an add dialog is confirmed, so that the submit completion reloads the list and
        /// focuses the new row; cleared again after that reload.
        /// </summary>
        private bool isAddNewRecord;

        #endregion

        #region events
        /// <summary>
        /// domainContext has to be taken from Resources before the loader and the grids'
        /// ItemsSource are created from it.
        /// </summary>
        public ARAPSettings()
        {
            InitializeComponent();
            domainContext = this.Resources["domainContext"] as ARAPGroupDomainContext;
            loader = new BatchLoader(domainContext);
            AccountDataGrid.ItemsSource = domainContext.ArpAccGrps;
            ReportDataGrid.ItemsSource = domainContext.ArpGrps;

            // Keeps IsBusy in step with loading and submitting; SubmitChangesDomainService relies
            // on it.
            domainContext.PropertyChanged += OnDomainContextPropertyChanged;
            ((WBAutoCompleteColumn)AccountDataGrid["RevenueAccountACBColumn"]).ItemsSource = activityDomainContext.FinAccountForRevenues;

        }

        protected override void OnLoadData(bool isReload)
        {
            // With no company selected, nothing is cleared or loaded and CompId keeps its previous
            // value.
            if (MainPage.Instance.CurrentCompany == null)
            {
                return;
            }
            CompId = MainPage.Instance.CurrentCompany.CompID;

            // Clearing first stops rows from a previously selected company from remaining next to
            // the new results.
            domainContext.FinAccountings.Clear();
            domainContext.ArpAccGrps.Clear();
            domainContext.ArpGrps.Clear();
            loader.Add(domainContext.GetArpGrpByCompIdQuery(CompId));
            loader.Add(domainContext.GetArpAccGrpByCompIdQuery(CompId));
            // The revenue account list is refreshed through the activity context and is not part
            // of the batch.
            activityDomainContext.Refresh(activityDomainContext.GetFinAccountListForRevenueACBQuery(CompId));
        }



        private void CreatNewButton_Click(object sender, RoutedEventArgs e)
        {
            // A Tag of "mainGrid" targets the accounting grid, and any other Tag targets the
            // reporting grid.
            Button curentBtn = sender as Button;

            //Which field must be edited has focus
            isAccountDataGridFocus = false;
            isReportDataGridFocus = false;
            if (curentBtn.Tag.ToString() == "mainGrid")
            {
                isAccountDataGridFocus = true;
            }
            else
            {
                isReportDataGridFocus = true;
            }

            //Create the name must be edited
            string editTitle = string.Empty;
            FocusManager.GetFocusedElement();
            if (isAccountDataGridFocus==false && isReportDataGridFocus==false)
            {
                return;
            }
            if (isAccountDataGridFocus == true)
            {
                editTitle = @"Accounting groups > Create new";
            }

            if (isReportDataGridFocus == true)
            {
                editTitle = @"Reporting groups > Create new";
            }

            //use input message box
            WorkBookMessageInputBox inputBox = new WorkBookMessageInputBox(@"Enter name")
            {
                Title = editTitle,
            };
            // The Closed handler reads the flag fields rather than the button, so the flags set
            // here decide which list receives the entry.
            inputBox.Closed += AddMessageInputBoxClosed;
            inputBox.Show();
        }

        //click Yes create a new row in datagrid
        private void AddMessageInputBoxClosed(object sender, EventArgs e)
        {

            // Only a confirmed dialog (DialogResult true) adds anything; cancelling or closing it
            // leaves the lists untouched.
            WorkBookMessageInputBox inputBox = sender as WorkBookMessageInputBox;
            if (inputBox.DialogResult != null)
                if (inputBox.DialogResult.Value == true)
                {
                    if (isAccountDataGridFocus == true)
                    {
                        // A true result means a duplicate was found; ValidationGroupCode has
                        // already shown the message and rejected pending changes.
                        if (ValidationGroupCode(inputBox.InputTextBox.Text))
                        {
                            return;
                        }

                        ArpAccGrp newAccountGroup = new ArpAccGrp();
                        newAccountGroup.Title = inputBox.InputTextBox.Text;
                        // The code keeps at most nine characters: "Receivables" (11 chars) becomes
                        // "Receivabl", a 10-character entry is also cut to 9, and 9 or fewer are
                        // used as typed, while Title always keeps the full text.
                        if (inputBox.InputTextBox.Text.Length >= 10)
                        {
                            newAccountGroup.ArpAccGrpCd = inputBox.InputTextBox.Text.Substring(0, 9);
                        }
                        else
                        {
                            newAccountGroup.ArpAccGrpCd = inputBox.InputTextBox.Text;
                        }
                        newAccountGroup.CompId = CompId;
                        domainContext.ArpAccGrps.Add(newAccountGroup);
                        AccountDataGrid.CommitEdit();
                    }
                    if (isReportDataGridFocus == true)
                    {
                        // ValidationGroupNumber compares only the first three characters of the
                        // typed text.
                        if (ValidationGroupNumber(inputBox.InputTextBox.Text))
                        {
                            return;
                        }

                        ArpGrp newReportGroup = new ArpGrp();
                        newReportGroup.ArpGrpDesc = inputBox.InputTextBox.Text;
                        // The same typed text becomes both the group number and its description.
                        newReportGroup.ArpGrpNo = inputBox.InputTextBox.Text;
                        newReportGroup.CompId = CompId;
                        domainContext.ArpGrps.Add(newReportGroup);
                        ReportDataGrid.CommitEdit();
                    }
                    // Set before submitting so the submit completion knows to reload and focus the
                    // added row.
                    isAddNewRecord = true;
										SubmitChangesDomainService();
                }

        }

        //ask for confirmation before deleting the row from datagrid
        private void DeleteButton_Click(object sender, RoutedEventArgs e)
        {
            // The button's Tag is copied onto the dialog so the Closed handler knows which grid to
            // delete from.
            Button curentBtn = sender as Button;


            //Which field must be edited has focus
            isAccountDataGridFocus = false;
            isReportDataGridFocus = false;
            if (curentBtn.Tag.ToString() == "mainGrid")
            {
                isAccountDataGridFocus = true;
            }
            else
            {
                isReportDataGridFocus = true;
            }

            //if not row is selected return
            if (curentBtn.Tag.ToString() == "mainGrid" && AccountDataGrid.SelectedItem == null)
            {
                return;
            }
            if (curentBtn.Tag.ToString() == "subGrid" && ReportDataGrid.SelectedItem == null)
            {
                return;
            }


            WorkBookMessageInputBox inputBox = new WorkBookMessageInputBox("Delete a row", "Delete this row?", MessageBoxButtons.OKCancel, MessageBoxType.Question);
            inputBox.Closed += DeleteMessageInputBoxClosed;
            inputBox.Tag = curentBtn.Tag;
            inputBox.Show();
        }

        private void DeleteMessageInputBoxClosed(object sender, EventArgs e)
        {
            // Both grids commit any pending edit first, whether or not the deletion is confirmed.
            WorkBookMessageInputBox inputBox = sender as WorkBookMessageInputBox;
            ReportDataGrid.CommitEdit();
            AccountDataGrid.CommitEdit();

            if (inputBox.MessageBoxResult == System.Windows.MessageBoxResult.OK)
            {
                if (inputBox.Tag.ToString() == "mainGrid")
                {
                    //delete row
                    ArpAccGrp selectAccountGroup = AccountDataGrid.SelectedItem as ArpAccGrp;
                    if (selectAccountGroup != null)
                    {
                        // The entity to remove is found in the context collection by its key,
                        // matching the selected row's id.
                        ArpAccGrp programToDelete = domainContext.ArpAccGrps.Where(t => t.ArpAccGrpId == selectAccountGroup.ArpAccGrpId).FirstOrDefault();
                        domainContext.ArpAccGrps.Remove(programToDelete);
                    }
                }

                if (inputBox.Tag.ToString() == "subGrid")
                {
                    //delete row
                    ArpGrp selectReportGroup = ReportDataGrid.SelectedItem as ArpGrp;
                    if (selectReportGroup != null)
                    {
                        ArpGrp programToDelete = domainContext.ArpGrps.Where(t => t.ArpGrpId == selectReportGroup.ArpGrpId).FirstOrDefault();
                        domainContext.ArpGrps.Remove(programToDelete);
    
                    }
                }
                // One submit covers either branch; if the context is busy or has validation
                // errors, SubmitChangesDomainService skips it and the removal stays pending.
                SubmitChangesDomainService();
            }
        }

        /// <summary>
        /// Called only after an add submit; clearing before the load makes the grid show just the
        /// server's current rows, and the completion handler then focuses the new one.
        /// </summary>
        private void GetAccountingGroups()
        {
            domainContext.ArpAccGrps.Clear();
            domainContext.Load(domainContext.GetArpAccGrpByCompIdQuery(CompId)).Completed += GetAccountingGroupsCompleted;
        }

        /// <summary>
        /// Focuses the Name column of the row whose key equals newID, but only when the last action
        /// was an add in the accounting grid; newID and isAddNewRecord are reset in every case so
        /// later reloads do not move focus.
        /// </summary>
        private void GetAccountingGroupsCompleted(object sender, EventArgs e)
        {

            //select and focus on cell with name value
            if (isAccountDataGridFocus == true && isAddNewRecord == true && newID != null)
            {
                var newGroup = domainContext.ArpAccGrps.Where(t => t.ArpAccGrpId == newID.Value).FirstOrDefault();
                if (newGroup != null)
                {
                    AccountDataGrid.FocusOnNewRow((int)EnumArpAccGrpID.Name, newGroup, true);
                }
            }
            newID = null;
            isAddNewRecord = false;
        }


        /// <summary>
        /// Reporting counterpart of GetAccountingGroups, with focus handled by
        /// GetReportingGroupsCompleted.
        /// </summary>
        private void GetReportingGroups()
        {
            domainContext.ArpGrps.Clear();
            domainContext.Load(domainContext.GetArpGrpByCompIdQuery(CompId)).Completed += GetReportingGroupsCompleted;
        }


        /// <summary>
        /// Same as GetAccountingGroupsCompleted, but it focuses the No column of the reporting
        /// grid.
        /// </summary>
        private void GetReportingGroupsCompleted(object sender, EventArgs e)
        {

            //select and focus on cell with number value
            if (isReportDataGridFocus == true && isAddNewRecord == true && newID != null)
            {
                var newGroup = domainContext.ArpGrps.Where(t => t.ArpGrpId == newID.Value).FirstOrDefault();
                if (newGroup != null)
                {
                    ReportDataGrid.FocusOnNewRow((int)EnumArpGrpID.No, newGroup, true);
                }
            }
            newID = null;
            isAddNewRecord = false;
        }
        #endregion

        #region AccountDataGrid_CellEditEnded
        /// <summary>
        /// Validates an edited accounting group, then commits and submits; any failure calls
        /// RejectChanges, which reverts every pending change in the shared context, not just this
        /// row.
        /// </summary>
        private void AccountDataGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {

            ArpAccGrp currentArpAccGrp = e.Row.DataContext as ArpAccGrp;
            if (currentArpAccGrp != null)
            {
                // Picking a revenue account whose Automatic flag is false in the activity
                // context's list is refused and undone.
                if (e.Column == AccountDataGrid["RevenueAccountACBColumn"])
                {
                    if (currentArpAccGrp.RevenueAccId.HasValue)
                    {
                        if
                            (activityDomainContext.FinAccountForRevenues.Any(x =>
                                                                             x.AccId == currentArpAccGrp.RevenueAccId &&
                                                                             x.Automatic == false))
                        {
                            domainContext.RejectChanges();
                            WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage((int)EnumMessageBasicSetting.AccountRevenueCanNotBeUpdated));
                            return;
                        }
                    }

                }

                ((IEditableObject)currentArpAccGrp).EndEdit();
                // Code and description must both contain non-whitespace text; IsNullOrWhiteSpace
                // alone already covers the empty case.
                if (string.IsNullOrEmpty(currentArpAccGrp.ArpAccGrpCd) || string.IsNullOrWhiteSpace(currentArpAccGrp.ArpAccGrpCd))
                {
                    domainContext.RejectChanges();
                    WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage((int)EnumMessageBasicSetting.ValidateEmptyField, "Group code"));
                    return;
                }

                if (string.IsNullOrEmpty(currentArpAccGrp.Title) || string.IsNullOrWhiteSpace(currentArpAccGrp.Title))
                {
                    domainContext.RejectChanges();
                    WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage((int)EnumMessageBasicSetting.ValidateEmptyField, "Description"));
                    return;
                }

                // Codes are compared ignoring case against every other group by key, so editing
                // "abc" while another group has "ABC" is rejected, whereas keeping a row's own
                // code passes.
                var myProgramcode = domainContext.ArpAccGrps.Where(a => a.ArpAccGrpCd.ToLower() == currentArpAccGrp.ArpAccGrpCd.ToLower()
                                                                        && a.ArpAccGrpId != currentArpAccGrp.ArpAccGrpId).SingleOrDefault();
                if (myProgramcode != null)
                {
                    domainContext.RejectChanges();
                    WorkBookMessageInputBox.Show("Group code already existed");
                    return;
                }
            }
            // Also reached when the row is not an ArpAccGrp, in which case nothing was validated.
            AccountDataGrid.CommitEdit();
						SubmitChangesDomainService();
        }
        #endregion

        #region ReportDataGrid_CellEditEnded
        /// <summary>
        /// Applies the same validations to reporting groups, using ArpGrpNo as the unique,
        /// case-insensitive number and ArpGrpDesc as the required description.
        /// </summary>
        private void ReportDataGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {

            ArpGrp currentArpGrp = e.Row.DataContext as ArpGrp;
            if (currentArpGrp != null)
            {
                ((IEditableObject)currentArpGrp).EndEdit();
                if (string.IsNullOrEmpty(currentArpGrp.ArpGrpNo) || string.IsNullOrWhiteSpace(currentArpGrp.ArpGrpNo))
                {
                    domainContext.RejectChanges();
                    WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage((int)EnumMessageBasicSetting.ValidateEmptyField, "Group number"));
                    return;
                }

                if (string.IsNullOrEmpty(currentArpGrp.ArpGrpDesc) || string.IsNullOrWhiteSpace(currentArpGrp.ArpGrpDesc))
                {
                    domainContext.RejectChanges();
                    WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage((int)EnumMessageBasicSetting.ValidateEmptyField, "Description"));
                    return;
                }

                // Compares the number with every other group's number ignoring case, excluding the
                // edited row by its key.
                var myProgramcode = domainContext.ArpGrps.Where(a => a.ArpGrpNo.ToLower() == currentArpGrp.ArpGrpNo.ToLower()
                                                                        && a.ArpGrpId != currentArpGrp.ArpGrpId).SingleOrDefault();
                if (myProgramcode != null)
                {
                    domainContext.RejectChanges();
                    WorkBookMessageInputBox.Show("Group number already existed");
                    return;
                }

            }
            ReportDataGrid.CommitEdit();
						SubmitChangesDomainService();
        }
        #endregion


        #region OnDomainContextPropertyChanged
        private void OnDomainContextPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // True while either loading or submitting, so a submit requested during a load is
            // skipped rather than queued.
            this.IsBusy = this.domainContext.IsLoading || this.domainContext.IsSubmitting;
        }

        #endregion



        #region SubmitChangesDomainService

        /// <summary>
        /// Submits changes in the underlying object to the data source. 
        /// </summary>
        private void SubmitChangesDomainService()
        {
            // Submits only when something changed, no load or submit is running and no entity
            // reports a validation error; otherwise changes remain pending in the context.
            if (this.domainContext.HasChanges && !this.IsBusy && !RIAHelper.HasValidationError(this.domainContext))
            {
                // The completion handler either rolls back on error or triggers the reload that
                // focuses an added row.
                this.domainContext.SubmitChanges().Completed += SubmitChangesDomainServiceCompleted;
            }
        }
        #endregion

        #region SubmitChangesDomainServiceCompleted

        /// <summary>
        /// SubmitChangesDomainServiceCompleted is called when SubmitChanges is completed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SubmitChangesDomainServiceCompleted(object sender, EventArgs e)
    
        {
            //check if is error or not
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                if (isAddNewRecord)
                {
                    if (isAccountDataGridFocus == true && sender is SubmitOperation
                                          && (sender as SubmitOperation).ChangeSet.AddedEntities.Count > 0)
                    {
                        // Only the first added entity is used; if it is not an ArpAccGrp, newID
                        // stays null and the reload then focuses nothing.
                        ArpAccGrp arpAccGrp = (sender as SubmitOperation).ChangeSet.AddedEntities[0] as ArpAccGrp;
                        if (arpAccGrp != null)
                        {
                            newID = arpAccGrp.ArpAccGrpId;   //get ID for selected ARAPID
                        }    
                        //refresh
                        GetAccountingGroups();

                    }
                    if (isReportDataGridFocus == true && sender is SubmitOperation
                                          && (sender as SubmitOperation).ChangeSet.AddedEntities.Count > 0)
                    {
                        ArpGrp arpGrp = (sender as SubmitOperation).ChangeSet.AddedEntities[0] as ArpGrp;
                        if (arpGrp != null)
                        {
                            newID = arpGrp.ArpGrpId;   //get ID for selected ARAPID
                        }    
                        //refresh
                        GetReportingGroups();

                    }

                }

            }
            else
            {

                // A failed submit reverts every pending change in the context, so both grids go
                // back to their last loaded or saved state.
                domainContext.RejectChanges();
            }
        }
        #endregion


        private void DataGrid_GotFocus(object sender, RoutedEventArgs e)
        {
        }

        #region ValidationGroupCode
        /// <summary>
        /// Returns true (duplicate) only for a code of exactly three characters that matches an
        /// existing three-character code ignoring case; with both lengths three, Contains amounts
        /// to equality, e.g. "abc" against "ABC". Any other length returns false without checking,
        /// and on true it rejects pending changes and shows the message.
        /// </summary>
        private bool ValidationGroupCode(string code)
        {
            if (code != null)
            {
                if (code.Length == 3)
                {
                    var myProgramcode = domainContext.ArpAccGrps.Where(a => a.ArpAccGrpCd.Length == 3
                                                                            && a.ArpAccGrpCd.ToLower().Contains(code.ToLower())).SingleOrDefault();
                    if (myProgramcode != null)
                    {
                        domainContext.RejectChanges();
                        WorkBookMessageInputBox.Show("Group code already existed");
                        return true;
                    }
                }
            }
            return false;
        }
        #endregion

        #region ValidationGroupNumber
        /// <summary>
        /// For input of three or more characters, only the first three are compared with existing
        /// three-character numbers, ignoring case: "1234" is cut to "123" and matches an existing
        /// "123". Shorter input returns false, and a match rejects pending changes and shows the
        /// message.
        /// </summary>
        private bool ValidationGroupNumber(string code)
        {
            if (code.Length >= 3)
            {
                var myProgramcode = domainContext.ArpGrps.Where(a => a.ArpGrpNo.Length == 3
                                                                        && a.ArpGrpNo.ToLower().Contains(code.ToLower().Substring(0, 3))).FirstOrDefault();
                if (myProgramcode != null)
                {
                    domainContext.RejectChanges();
                    WorkBookMessageInputBox.Show("Group number already existed");
                    return true;
                }

            }
            return false;
        }
        #endregion
    }
}
