/*
 * Maintains subsistence allowance groups and the allowance types each group holds, through one
 * SubsistenceAllowanceDomainContext whose two entity collections are bound directly to the two
 * grids. OnLoadData refreshes the group list and, when a group is selected, that group's rows.
 * Creating, deleting, adding or removing types, and group edits all call the context and then
 * reload through OnLoadData in the operation's Completed handler. Duplication refreshes only the
 * groups and focuses the copy. Dialogs are shown without blocking, and their results are handled
 * in Closed handlers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Infrastructure.View;
using Infrastructure.View.Navigation;
using WorkBook.Server.Services.Setup.CompanySettings.SubsistenceAllowance;
using WorkBook.SharedResources.Language;
using WorkBook.UI.Infrastructure.View;

namespace WorkBook.Client.Views.Setup.SubsistenceSettings
{
    public partial class SubsistencePrice : BaseUserControlView
    {
        /// <summary>
        /// Shared by every handler in this view; because the grids are bound to its collections,
        /// refreshing those collections updates the grids.
        /// </summary>
        SubsistenceAllowanceDomainContext domainContext;
        public SubsistencePrice()
        {
            NewLoadDataMethod = true;
            domainContext = new SubsistenceAllowanceDomainContext();
            InitializeComponent();
            DataGridSubsistenceGrp.ItemsSource = domainContext.SubsistenceAllowanceGrps;
            DataGridPriceList.ItemsSource = domainContext.SubsistenceAllowanceGrpDataVws;

        }

        /// <summary>
        /// Refreshes the groups first and then the data rows for the selected group's id. With no
        /// selection, no row query is issued and the price grid keeps the rows it already has.
        /// </summary>
        protected override void OnLoadData(LoadDataOperationArgs e)
        {

            Helper.DomainContextExtensionLoadMergeRefresh.Refresh(domainContext, domainContext.GetSubsistenceAllowanceGrpQuery());

            if (DataGridSubsistenceGrp.SelectedItem != null)
            {
                Helper.DomainContextExtensionLoadMergeRefresh.Refresh(domainContext, domainContext.GetSubsistenceAllowanceGrpDataVwQuery(((SubsistenceAllowanceGrp)DataGridSubsistenceGrp.SelectedItem).SubsistenceAllowanceGrpID));
            }
        }
        /// <summary>
        /// The group is added only when the dialog returns true; the test against true already
        /// implies HasValue. The add call is asynchronous, so the reload waits for its Completed
        /// event.
        /// </summary>
        private void btnCreateNew_Click(object sender, RoutedEventArgs e)
        {
            NewSubsistenceRateDlg NewDlg = new NewSubsistenceRateDlg();
            NewDlg.Closed += (ss, ee) =>
            {
                if (NewDlg.DialogResult == true && NewDlg.DialogResult.HasValue)
                {
                    var op = domainContext.SubsistenceAllowanceGrpAdd(NewDlg.NewName, NewDlg.NewCurrency);
                    op.Completed += (sss, eee) => 
                    { 
                        this.OnLoadData(LoadDataOperationArgs.New); 
                    };

                }

            };
            NewDlg.Show();
        }

        private void btnDup_Click(object sender, RoutedEventArgs e)
        {
            // Does nothing without a selection or when the selected group's id is 0.
            if (DataGridSubsistenceGrp.SelectedItem == null)
            { return; }
            if (((Server.Services.Setup.CompanySettings.SubsistenceAllowance.SubsistenceAllowanceGrp)DataGridSubsistenceGrp.SelectedItem).SubsistenceAllowanceGrpID != 0)
            {
                var op = domainContext.SubsistenceAllowanceGrpDup(((SubsistenceAllowanceGrp)DataGridSubsistenceGrp.SelectedItem).SubsistenceAllowanceGrpID);
                op.Completed += (ss, ee) =>
                    {
                        // After the copy is made, only the group list is refreshed. The new group
                        // is then found by the id returned in op.Value and focused; Single throws
                        // if the refreshed set holds zero or several groups with that id.
                        Helper.DomainContextExtensionLoadMergeRefresh.Refresh(domainContext, domainContext.GetSubsistenceAllowanceGrpQuery()).Completed += (sss, eee) =>
                            {
                                SubsistenceAllowanceGrp _item = domainContext.SubsistenceAllowanceGrps.Single(x => x.SubsistenceAllowanceGrpID == op.Value);
                                this.DataGridSubsistenceGrp.FocusOnNewRow(1, _item, false);

                            };
                    };
            }
        }

        /// <summary>
        /// Deletion runs only when the confirmation box closes with OK. The group id is read from
        /// the grid's selection at that moment, not when the button was pressed.
        /// </summary>
        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {

            if (DataGridSubsistenceGrp.SelectedItem != null)
            {
                WorkBook.Client.Controls.WorkBookMessageInputBox confirmDeleteBox = new WorkBook.Client.Controls.WorkBookMessageInputBox("WorkBook", Strings.IDS_DELETESELECTEDITEM, WorkBook.Client.Controls.MessageBoxButtons.OKCancel, WorkBook.Client.Controls.MessageBoxType.Question);
                confirmDeleteBox.Closed += (ss, ee) =>
                    {
                        if (confirmDeleteBox.MessageBoxResult == MessageBoxResult.OK)
                        {
                            var deleteOp = domainContext.SubsistenceAllowanceGrpDelete(((SubsistenceAllowanceGrp)DataGridSubsistenceGrp.SelectedItem).SubsistenceAllowanceGrpID);
                            deleteOp.Completed += (sss, eee) => { this.OnLoadData(LoadDataOperationArgs.New); };
                        }
                    };
                confirmDeleteBox.Show();
            }
            else
            {
                Controls.WorkBookMessageInputBox SelectDataMessageBox = new Controls.WorkBookMessageInputBox("WorkBook", Strings.IDS_PLEASESELECTANITEM, Controls.MessageBoxButtons.OK, Controls.MessageBoxType.None);
                SelectDataMessageBox.Show();
            }
        }

        private void btnAddMaterial_Click(object sender, RoutedEventArgs e)
        {
            if (DataGridSubsistenceGrp.SelectedItem != null)
            {
                // Loads the types available to the selected group for the current company before
                // showing the picker.
                var op = domainContext.Load(domainContext.GetSubsistenceAllowanceGrpAvailableSubsistenceAllowanceQuery(((SubsistenceAllowanceGrp)DataGridSubsistenceGrp.SelectedItem).SubsistenceAllowanceGrpID, MainPage.Instance.CurrentCompany.CompID));
                op.Completed += (ss, ee) =>
                {
                    List<SubsistenceAllowance> SubA = new List<SubsistenceAllowance>();
                    foreach (SubsistenceAllowanceGrpAvailableSubsistenceAllowanceResult item in op.Entities)
                    {
                        // Each result becomes a SubsistenceAllowance, with its id taken from
                        // SubsistenceAllowanceId and its name from Comment; .Value throws
                        // InvalidOperationException if a result's id is null.
                        SubA.Add(new SubsistenceAllowance() { SubsistenceId = item.SubsistenceAllowanceId.Value, SubsistenceName = item.Comment });
                    }

                    SubsistenceTypePopup _grdDlg = new SubsistenceTypePopup(SubA);
                    // Extended mode is what makes the popup fill
                    // SelectedSubsistenceAllowanceTypeItems with a comma-separated id list, which
                    // is the value passed to the add call.
                    _grdDlg.SubsistenceAllowanceList.SelectionMode = SelectionMode.Extended;
                    _grdDlg.Title = "Subsistence allowance list";
                    _grdDlg.TitleTB.Text = "Choose subsistence allowance types to be added";
                    _grdDlg.Closed += (sss, eee) =>
                        {
                            var s = sss as SubsistenceTypePopup;
                            if (_grdDlg.DialogResult == true && _grdDlg.DialogResult.HasValue)
                            {
                                // The group id is read again from the grid's current selection
                                // when the popup closes.
                                var op2 = domainContext.SubsistenceAllowanceGrpDataAdd(((SubsistenceAllowanceGrp)DataGridSubsistenceGrp.SelectedItem).SubsistenceAllowanceGrpID, s.SelectedSubsistenceAllowanceTypeItems, MainPage.Instance.CurrentCompany.CompID);
                                op2.Completed += (ssss, eeee) =>
                                    {
                                        this.OnLoadData(LoadDataOperationArgs.New);
                                    };

                            }
                        };
                    _grdDlg.Show();
                };
            }
            else
            {
                WorkBook.Client.Controls.WorkBookMessageInputBox SelectDataMessageBox = new WorkBook.Client.Controls.WorkBookMessageInputBox("WorkBook", Strings.IDS_PLEASESELECTANITEM, WorkBook.Client.Controls.MessageBoxButtons.OK, WorkBook.Client.Controls.MessageBoxType.None);
                SelectDataMessageBox.Show();
            }
        }

        /// <summary>
        /// The offered choices are the rows currently loaded in SubsistenceAllowanceGrpDataVws,
        /// meaning the selected group's last loaded types. Picking ids 4 and 9 sends "4,9" to the
        /// delete call.
        /// </summary>
        private void btnRemoveMaterial_Click(object sender, RoutedEventArgs e)
        {
            if (DataGridSubsistenceGrp.SelectedItem != null)
            {
                List<SubsistenceAllowance> d = new List<SubsistenceAllowance>();
                foreach (WorkBook.Server.Services.Setup.CompanySettings.SubsistenceAllowance.SubsistenceAllowanceGrpDataVw item in domainContext.SubsistenceAllowanceGrpDataVws)
                { d.Add(new SubsistenceAllowance() { SubsistenceId = item.SubsistenceId, SubsistenceName = item.SubsistenceName }); }
                SubsistenceTypePopup _grdDlg = new SubsistenceTypePopup(d);
                _grdDlg.SubsistenceAllowanceList.SelectionMode = SelectionMode.Extended;
                _grdDlg.Title = "Subsistence allowance list";
                _grdDlg.TitleTB.Text = "Choose subsistence allowance types to be removed";
                _grdDlg.Closed += (ss, ee) =>
                    {
                        var s = ss as SubsistenceTypePopup;
                        if (_grdDlg.DialogResult == true && _grdDlg.DialogResult.HasValue)
                        {
                            var op = domainContext.SubsistenceAllowanceGrpDataDelete(((SubsistenceAllowanceGrp)DataGridSubsistenceGrp.SelectedItem).SubsistenceAllowanceGrpID, s.SelectedSubsistenceAllowanceTypeItems);
                            op.Completed += (sss, eee) =>
                                {
                                    this.OnLoadData(LoadDataOperationArgs.New);
                                };

                        }
                    };
                _grdDlg.Show();
            }
            else
            {
                WorkBook.Client.Controls.WorkBookMessageInputBox SelectDataMessageBox = new WorkBook.Client.Controls.WorkBookMessageInputBox("WorkBook", Strings.IDS_PLEASESELECTANITEM, WorkBook.Client.Controls.MessageBoxButtons.OK, WorkBook.Client.Controls.MessageBoxType.None);
                SelectDataMessageBox.Show();
            }
        }

        /// <summary>
        /// Any change to a non-null selection reloads both grids, so the price grid follows the
        /// chosen group; clearing the selection leaves both grids as they are.
        /// </summary>
        private void DataGridSubsistenceGrp_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (DataGridSubsistenceGrp.SelectedItem != null)
            {
                this.OnLoadData(LoadDataOperationArgs.New);
            }
        }

        /// <summary>
        /// Acts only when the context has pending changes. An empty group name makes it reject the
        /// changes instead of submitting them; otherwise the edit is committed, submitted and
        /// followed by a reload. With no group selected, the pending changes are submitted as they
        /// are.
        /// </summary>
        private void DataGridSubsistenceGrp_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            if (domainContext.HasChanges)
            {
                SubsistenceAllowanceGrp _item = DataGridSubsistenceGrp.SelectedItem as SubsistenceAllowanceGrp;
                if (_item != null)
                {
                    if (string.IsNullOrEmpty(_item.SubsistenceAllowanceGrpName))
                    {
                        // RejectChanges discards every pending change in the shared context,
                        // including any unsubmitted price edits, and the return skips the submit.
                        domainContext.RejectChanges();
                        return;
                    }

                    // Ends the row edit so the edited value is in the entity before SubmitChanges
                    // sends it.
                    this.DataGridSubsistenceGrp.CommitEdit();

                    var op = domainContext.SubmitChanges();
                    op.Completed += (ss, ee) =>
                    {
                        this.OnLoadData(LoadDataOperationArgs.New);
                    };
                }
                else
                {
                    this.DataGridSubsistenceGrp.CommitEdit();

                    var op = domainContext.SubmitChanges();
                    op.Completed += (ss, ee) =>
                    {
                        this.OnLoadData(LoadDataOperationArgs.New);
                    };

                }

            }
        }

        /// <summary>
        /// Price edits are committed and submitted straight away. No reload follows, so the grid
        /// keeps its client-side values.
        /// </summary>
        private void DataGridPriceList_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            if (domainContext.HasChanges)
            {
                this.DataGridPriceList.CommitEdit();
                var op = domainContext.SubmitChanges();
            }

        }
    }
}
