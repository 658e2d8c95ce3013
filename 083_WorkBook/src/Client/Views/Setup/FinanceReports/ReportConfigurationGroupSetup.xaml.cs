/*
 * Lets the user manage finance report configuration groups (FinAccRep) and their detail rows
 * (FinAccRepDtl) through one shared domain context. On load the groups and account groups are
 * fetched, and choosing a group in the autocomplete box reloads the detail grid for the current
 * company and that group. New, copy, rename and delete of a group run through modal dialogs whose
 * Closed handlers change the entity sets and reset the selection. Pending changes are submitted
 * automatically when the context reports HasChanges, except while detail rows are being removed,
 * where the removal handler submits once itself.
 */
namespace WorkBook.Client.Views.Setup.FinanceReports
{
    using System.Linq;
    using WorkBook.Client.Controls;
    using WorkBook.UI.Infrastructure.View;
    using WorkBook.UI.Controls.CustomControls;
    using System.Windows;
    using WorkBook.Server.Services.Setup.FinanceReports;
    using WorkBook.Client.Helper;
    using WorkBook.Client.Controls.WBDataGridColumns;
    using System.Windows.Controls;
    using System.Collections;
    using System.Collections.Generic;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows.Controls.Primitives;
    using System.Windows.Ink;
    using System.Windows.Media.Animation;
    using System.ComponentModel;

    [Infrastructure.View.UriMapper.UriMapping("Setup/FinanceSetting/ReportConfigurationGroupSetup")]
    public partial class ReportConfigurationGroupSetup : Infrastructure.View.BasePageView
    {
        /// <summary>
        /// The messages the report group setup asks with (named Message.X; no part declares them): own message ids, from
        /// 70271.
        /// </summary>
        private enum Message
        {
            SetupAccountsReportGroupName = 70271,
            SetupAccountsReportGroupRename = 70272,
            SetupConfigGroupDeletion = 70273
        }

        /// <summary>
        /// The one context behind every query on the page; its FinAccRepDtls set is the grid's
        /// items source, so loading or clearing that set changes the grid directly.
        /// </summary>
        ReportConfigurationAccountSetupDomainContext domainContext = new ReportConfigurationAccountSetupDomainContext();
        /// <summary>
        /// True only for the span of reportDetailsDataGrid_RemovingSelectedRows, so the HasChanges
        /// handler does not start its own submit while rows are being removed.
        /// </summary>
        bool isDeleting = false;

        public ReportConfigurationGroupSetup()
        {
            InitializeComponent();
            this.reportDetailsDataGrid.ItemsSource = domainContext.FinAccRepDtls;
            this.domainContext.PropertyChanged += new PropertyChangedEventHandler(domainContext_PropertyChanged);
            // Main data grid event handlers
            this.reportDetailsDataGrid.AddingNewRow += new WBDataGrid.AddingRowDelegate(reportDetailsDataGrid_AddingNewRow);
            this.reportDetailsDataGrid.RemovingSelectedRows += new WBDataGrid.RemovingSelectedRowsDelegate(reportDetailsDataGrid_RemovingSelectedRows);
        }

        private void domainContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Busy state covers both loads and submits, so the page shows busy during either.
            this.IsBusy = this.domainContext.IsLoading || this.domainContext.IsSubmitting;
            // Only the HasChanges notification starts a submit, and only when changes exist, so
            // adding, renaming or deleting a group or adding a detail row saves at once; for
            // example, adding a new group sets HasChanges true and a submit begins.
            if (e.PropertyName == "HasChanges" && this.domainContext.HasChanges && !this.isDeleting)
            {
                this.domainContext.SubmitChangesAndHandleErrors();
            }
        }

        /// <summary>
        /// Both sets are cleared before reloading so a reload starts from empty sets rather than
        /// mixing in entities from an earlier load.
        /// </summary>
        protected override void OnLoadData(LoadDataOperationArgs e)
        {   
            // Configuration Group
            this.domainContext.FinAccReps.Clear();
            this.domainContext.Load(this.domainContext.GetFinAccRepQuery()).Completed += (ss, ee) =>
            {
                LoadOperation load = ss as LoadOperation;
                // Only a load without error binds the box and selects the first group, which fires
                // SelectionChanged and loads that group's details; with no groups the selection is
                // null and no details load.
                if (!RIAHelper.CheckError(load, false))
                {
                    this.reportGroupAutoCompleteBox.ItemsSource = this.domainContext.FinAccReps;
                    this.reportGroupAutoCompleteBox.SelectedItem = this.domainContext.FinAccReps.FirstOrDefault();
                }
            };
            // Account group
            this.domainContext.FinAccGrps.Clear();
            // Account groups are the choices of the grid's auto-complete columns (see
            // acb_Loading); here only errors are reported.
            this.domainContext.Load(this.domainContext.GetFinAccGrpQuery()).Completed += (ss, ee) =>
            {
                LoadOperation load = ss as LoadOperation;
                RIAHelper.CheckError(load, false);
            };
        }
    
        private void reportGroupNew_Button(object sender, System.Windows.RoutedEventArgs e)
        {
            // Cancels any row edit in progress so no half-edited detail row is left while the
            // selected group changes.
            this.reportDetailsDataGrid.CancelEdit();
            var messageBox = new WorkBookMessageInputBox(EnumMessageBasicSettingHelper.GetMessage((int)Message.SetupAccountsReportGroupName), false, null);
            messageBox.Closed += (ss, ee) =>
            {
                if (messageBox.DialogResult == true)
                {
                    var finAccRep = new FinAccRep { AccRepTitle = messageBox.InputTextBox.Text, IsActive = true };
                    // The new id is one above the highest loaded id, e.g. ids 3 and 7 give 8; with
                    // no groups loaded AccRepId keeps its default.
                    if (this.domainContext.FinAccReps.Count > 0)
                    {
                        finAccRep.AccRepId = this.domainContext.FinAccReps.Max(x => x.AccRepId) + 1;
                    }
                    // Adding to the set raises HasChanges, which submits the new group; selecting
                    // it then loads its details.
                    domainContext.FinAccReps.Add(finAccRep);
                    this.reportGroupAutoCompleteBox.SelectedItem = finAccRep;
                }
            };
            messageBox.ShowCustomMessageBox();
        }

        private void ReportGroupCopy_Button(object sender, System.Windows.RoutedEventArgs e)
        {
            var finAccRep = this.reportGroupAutoCompleteBox.SelectedItem as FinAccRep;
            if (finAccRep == null)
            {
                return;
            }
            // The page adds nothing itself; on OK it reloads the groups and selects the one whose
            // id matches the dialog's NewAccRepId, or null if none matches.
            var rcgDlg = new ReportConfigurationGroupCopyDlg(finAccRep.AccRepTitle, finAccRep.AccRepId);
            rcgDlg.Closed += (s2, e2) =>
            {
                if (rcgDlg.DialogResult == true)
                {
                    var loadOp = this.domainContext.Load(this.domainContext.GetFinAccRepQuery());
                    loadOp.Completed += (s3, e3) =>
                    {
                        this.reportGroupAutoCompleteBox.SelectedItem = this.domainContext.FinAccReps.FirstOrDefault(t=>t.AccRepId == rcgDlg.NewAccRepId);
                    };
                }
            };
            rcgDlg.Show();
        }

        private void reportGroupDelete_Button(object sender, System.Windows.RoutedEventArgs e)
        {
            if (this.reportGroupAutoCompleteBox.SelectedItem is FinAccRep)
            {
                this.reportDetailsDataGrid.CancelEdit();
                // The selected group's ToString text fills the confirmation message.
                var messageBox = new WorkBookMessageInputBox("WorkBook", EnumMessageBasicSettingHelper.GetMessage((int)Message.SetupConfigGroupDeletion, new object[] {this.reportGroupAutoCompleteBox.SelectedItem.ToString() }),MessageBoxButtons.YesNo,MessageBoxType.Question);
                messageBox.Closed += (ss, ee) =>
                {
                    if (messageBox.MessageBoxResult == MessageBoxResult.Yes)
                    {
                        ((EntitySet)this.domainContext.FinAccReps).Remove(this.reportGroupAutoCompleteBox.SelectedItem as Entity);
                        // The removal raises HasChanges and is submitted by
                        // domainContext_PropertyChanged; the first remaining group is then
                        // selected, or null when none remain.
                        this.reportGroupAutoCompleteBox.SelectedItem = this.domainContext.FinAccReps.FirstOrDefault();
                    }
                };
                messageBox.ShowCustomMessageBox();
            }
        }

        private void reportGroupRename_Button(object sender, System.Windows.RoutedEventArgs e)
        {
            if (!(this.reportGroupAutoCompleteBox.SelectedItem is FinAccRep))
            {
                return;
            }
            // The input box starts with the group's current title.
            var messageBox = new WorkBookMessageInputBox(EnumMessageBasicSettingHelper.GetMessage((int)Message.SetupAccountsReportGroupRename),((FinAccRep)this.reportGroupAutoCompleteBox.SelectedItem).AccRepTitle, false, null);
            messageBox.Closed += (ee, ss) =>
            {
                if (messageBox.DialogResult == true)
                {
                    ((FinAccRep)this.reportGroupAutoCompleteBox.SelectedItem).AccRepTitle = messageBox.InputTextBox.Text;
                    // The id is kept and the selection cleared so that after the reload the box is
                    // rebound and the same group selected again, which raises SelectionChanged and
                    // reloads its details.
                    int selectedAccRepId = ((FinAccRep)this.reportGroupAutoCompleteBox.SelectedItem).AccRepId;
                    this.reportGroupAutoCompleteBox.SelectedItem = null;
                    this.domainContext.Load(this.domainContext.GetFinAccRepQuery()).Completed += (s2, e2) =>
                    {
                        this.reportGroupAutoCompleteBox.ItemsSource = this.domainContext.FinAccReps;
                        this.reportGroupAutoCompleteBox.SelectedItem = this.domainContext.FinAccReps.Where(x => x.AccRepId == selectedAccRepId).FirstOrDefault();
                    };
                }
            };

            messageBox.ShowCustomMessageBox();

        }

        private void reportGroupAutoCompleteBox_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            // Only a single added FinAccRep starts a load; clearing the selection leaves the
            // current detail rows in the grid.
            if (e.AddedItems.Count == 1 && e.AddedItems[0] is FinAccRep)
            {
                this.reportDetailsDataGrid.CancelEdit();
                // Clearing first keeps the previous group's rows out of the grid, which is bound
                // to this set.
                this.domainContext.FinAccRepDtls.Clear();
                this.domainContext.Load(this.domainContext.GetFinAccRepDtlQuery(MainPage.Instance.CurrentCompany.CompID, (e.AddedItems[0] as FinAccRep).AccRepId)).Completed += (ss, ee) =>
                {
                    var load = ss as LoadOperation;
                    RIAHelper.CheckError(load, false);
                };                  
            }
        }
        private void reportDtlNew_Button(object sender, System.Windows.RoutedEventArgs e)
        {
            this.reportDetailsDataGrid.AddNewRow();
        }

        private void reportDtlDelete_Button(object sender, System.Windows.RoutedEventArgs e)
        {
            this.reportDetailsDataGrid.RemoveSelectedRows();
        }
        /// <summary>
        /// Every auto-complete column shares the same loaded account-group set as its choices.
        /// </summary>
        private void acb_Loading(object sender, System.Windows.RoutedEventArgs e)
        {
            ((WBAutoCompleteColumn)sender).ItemsSource = this.domainContext.FinAccGrps;
        }

        /// <summary>
        /// Does nothing when no group is selected; otherwise the new row is tied to the selected
        /// group and current company, with AccGrpType 1 and UsedOnRepGrp 0, and adding it raises
        /// HasChanges so it is submitted at once.
        /// </summary>
        void reportDetailsDataGrid_AddingNewRow()
        {
            var selectedRep = this.reportGroupAutoCompleteBox.SelectedItem as FinAccRep;
            if (selectedRep == null)
            {
                return;
            }
            this.domainContext.FinAccRepDtls.Add(new FinAccRepDtl { AccRepId = selectedRep.AccRepId,AccGrpType = 1, UsedOnRepGrp = 0, CompId = MainPage.Instance.CurrentCompany.CompID,});
            // Focus moves to column 0 of the set's last entity.
            this.reportDetailsDataGrid.FocusOnNewRow(0, this.domainContext.FinAccRepDtls.Last(), true);
        }

        /// <summary>
        /// The entities are copied to an array before removal so the loop does not walk a sequence
        /// that changes as rows leave the set; the flag suppresses the automatic submit, one submit
        /// follows the loop, and the flag is cleared as soon as that call returns.
        /// </summary>
        void reportDetailsDataGrid_RemovingSelectedRows(System.Collections.IEnumerable entities)
        {
            this.isDeleting = true;
            foreach (Entity selectedEntity in entities.Cast<Entity>().ToArray())
            {
                ((EntitySet)this.domainContext.FinAccRepDtls).Remove(selectedEntity);
            }
            this.domainContext.SubmitChangesAndHandleErrors();
            this.isDeleting = false;
        }
    }
}
