/*
 * Edits a three-level report setup: report groups (RepSetup1, created with RepId 308) are picked
 * in an auto-complete box, their rows (RepSetupGrp) are shown in MainGrid, and the selected row's
 * detail lines (RepSetupGrpDtl) are shown in SubGrid. Every level hangs off one shared domain
 * context whose entity sets are bound straight to the box and grids, so clearing or loading a set
 * is what changes what the user sees. Choosing a group in the box reloads MainGrid, and selecting
 * a MainGrid row reloads SubGrid. Adds, removals and finished cell edits are submitted at once.
 * Most handlers first bail out while the page is busy or the context is loading or submitting.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Infrastructure.View;
using Infrastructure.View.UriMapper;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.WBDataGridColumns;
using WorkBook.Client.Helper;
// using WorkBook.Client.UserControls.Unloadable; (namespace held by no part)
// using WorkBook.Controls; (namespace held by no part)
using WorkBook.Server.Services.Authentication;
using WorkBook.Server.Services.Setup.FinanceReports;
// using WorkBook.Server.Services.Setup.Users; (namespace held by no part)
// using WorkBook.Server.Services.SharedResources; (namespace held by no part)
using WorkBook.UI.Controls.CustomControls;
using DataGridColumn = System.Windows.Controls.DataGridColumn;
using System.ServiceModel.DomainServices.Client;
using WorkBook.UI.Infrastructure.View;
/// <summary>
/// Report308 Report Group Setup
/// </summary>
namespace WorkBook.Client.Views.Setup.FinanceReports
{
    [UriMapping("Setup/FinanceReporting/Report308")]
    public partial class Report308Setup : BasePageView
    {
        /// <summary>
        /// Shared by every handler; because all entities live here, one SubmitChanges sends pending
        /// changes from both grids and the box together.
        /// </summary>
        readonly FinanceReportsDomainContext domainContext = new FinanceReportsDomainContext();
        /// <summary>
        /// Last colour read from the colour picker column, kept between calls.
        /// </summary>
        private Color colorFromPopUp;
        public Report308Setup()
        {
            NewLoadDataMethod = true;
            InitializeComponent();

            // Grids are bound to the live entity sets, so Add, Remove and Clear on these sets show
            // up in the grids without rebinding.
            MainGrid.ItemsSource = domainContext.RepSetupGrps;
            SubGrid.ItemsSource = domainContext.RepSetupGrpDtls;
    
            // The entity work for grid adds and removals is done in these handlers, not in the
            // grids themselves.
            MainGrid.AddingNewRow += new WBDataGrid.AddingRowDelegate(MainGridAddingNewRow);
            MainGrid.RemovingSelectedRows += new WBDataGrid.RemovingSelectedRowsDelegate(MainGridRemovingSelectedRows);
         
            SubGrid.AddingNewRow += new WBDataGrid.AddingRowDelegate(SubGridAddingNewRow);
            SubGrid.RemovingSelectedRows += new WBDataGrid.RemovingSelectedRowsDelegate(SubGridRemovingSelectedRows);

            ((WBAutoCompleteColumn)SubGrid["SubCombo1"]).ItemsSource = domainContext.FinAccount2s;
       
            ((WBAutoCompleteColumn)SubGrid["SubCombo2"]).ItemsSource = domainContext.FinAccount2s;

            ((WBAutoCompleteColumn)MainGrid["AmountFormatACB"]).ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr(829).Where(x => x.EnumVal != 2);
            

            ((WBColorPickerColumn)MainGrid["ColorPickerColumn"]).CurrentColorChanged += ColorPickerColumn_CurrentColorChanged;
           
        }

        /// <summary>
        /// Clears report groups and detail rows, then fetches report groups; selecting the first
        /// one hands off to reportGroupAutoCompleteBox_SelectionChanged, which loads that group's
        /// MainGrid rows.
        /// </summary>
        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            // RepSetupGrps is not cleared here; the selection-changed handler clears it when a
            // group becomes selected.
            domainContext.RepSetup1s.Clear();
            domainContext.RepSetupGrpDtls.Clear();

            domainContext.Load(domainContext.GetRepSetup1Query()).Completed += (ss, ee) =>
                                                                                   {
                                                                                       LoadOperation lo = ss as LoadOperation;
                                                                                       // CheckError returning false means the load
                                                                                       // succeeded; on failure the box keeps its old items
                                                                                       // and selection.
                                                                                       if (RIAHelper.CheckError(lo, false) == false)
                                                                                       {
                                                                                           reportGroupAutoCompleteBox.ItemsSource = domainContext.RepSetup1s;
                                                                                           reportGroupAutoCompleteBox.SelectedItem = domainContext.RepSetup1s.FirstOrDefault();
                                                                                       }

                                                                                       // Runs whether or not the group load failed,
                                                                                       // refreshing the account list used by the SubGrid
                                                                                       // account columns.
                                                                                       domainContext.Refresh(domainContext.GetFinAccount2Query());
                                                                                   };
        }

        /// <summary>
        /// Set to true once a picked colour differs from the selected row's stored colour.
        /// </summary>
        private bool colorUpdateInProgress;

        /// <summary>
        /// Turns the picked colour into the same numeric-string form used by FormatBackColor and
        /// compares it with the selected MainGrid row.
        /// </summary>
        private void ColorPickerColumn_CurrentColorChanged(object sender, DataGridCheckBoxColumnEventArgs e)
        {
            if (sender == null) return;

            // The sender is expected to be the DevExpress colour editor inside the picker column.
            var popup = (DevExpress.Xpf.Editors.PopupColorEdit)sender;
            if (popup == null) return;

            colorFromPopUp = popup.Color;


            object selectedItem = MainGrid.SelectedItem;

            if (selectedItem == null)
                return;

            RepSetupGrp selecteditem = (RepSetupGrp)selectedItem;
            if (selecteditem == null)
                return;


            // Each channel is written in decimal and left-padded to three digits, e.g. R=10,
            // G=200, B=5 gives "010", "200", "005".
            var red = colorFromPopUp.R.ToString(); var green = colorFromPopUp.G.ToString();
            var blue = colorFromPopUp.B.ToString();
            while (red.Length < 3) red = red.Insert(0, "0");
            while (green.Length < 3) green = green.Insert(0, "0");
            while (blue.Length < 3) blue = blue.Insert(0, "0");

            // A fixed "255" alpha is put in front whatever the picked alpha is, so the example
            // above becomes "255010200005".
            var concated = "255" + red + green + blue;


            // The comparison is by text, so it only matches when FormatBackColor prints in exactly
            // this 12-digit form.
            if (selecteditem.FormatBackColor.ToString() != concated && !colorUpdateInProgress)
            {
                colorUpdateInProgress = true;
            }
        }

        /// <summary>
        /// Creates a MainGrid row for the group chosen in the box and saves it straight away.
        /// </summary>
        private void MainGridAddingNewRow()
        {
            if (IsBusy || domainContext.IsLoading || domainContext.IsSubmitting)
                return;

            // The new row takes the RepSetupId of the group picked in the box; with no group
            // picked nothing is added.
            if (!(reportGroupAutoCompleteBox.SelectedItem is RepSetup1))
                return;
            // The new row's only preset value is the parent group's RepSetupId; the remaining
            // fields are filled in later through cell edits.
            domainContext.RepSetupGrps.Add(new RepSetupGrp { RepSetupId = (reportGroupAutoCompleteBox.SelectedItem as RepSetup1).RepSetupId });
            MainGrid.CommitEdit();

            domainContext.SubmitChanges();
            // Relies on the newly added entity being last in the set so focus lands on it, in
            // column 0.
            MainGrid.FocusOnNewRow(0, domainContext.RepSetupGrps.Last(),false);
        }

          
        /// <summary>
        /// Deletes the given MainGrid rows and submits the deletion at once.
        /// </summary>
        private void MainGridRemovingSelectedRows(System.Collections.IEnumerable entities)
        {
            if (IsBusy || domainContext.IsLoading || domainContext.IsSubmitting)
                return;

            // Pending cell edits are committed first so they are not lost or left half-applied
            // when the rows go.
            MainGrid.CommitEdit();
            // ToArray takes a fixed copy, so removing entities, which changes the grid's rows,
            // does not disturb the loop.
            foreach (RepSetupGrp repSetupGrp in entities.Cast<RepSetupGrp>().ToArray())
            {
                domainContext.RepSetupGrps.Remove(repSetupGrp);
            }

            domainContext.SubmitChanges();
        }

        /// <summary>
        /// A detail row can only be added under a selected MainGrid row; it takes that row's GrpId
        /// as its parent key.
        /// </summary>
        private void SubGridAddingNewRow()
        {
            if (IsBusy || domainContext.IsLoading || domainContext.IsSubmitting)
                return;

            if (MainGrid.SelectedItem != null)
            {
                domainContext.RepSetupGrpDtls.Add(new RepSetupGrpDtl { GrpId = (MainGrid.SelectedItem as RepSetupGrp).GrpId });
                SubGrid.CommitEdit();

                domainContext.SubmitChanges();
                SubGrid.FocusOnNewRow(0, domainContext.RepSetupGrpDtls.Last(),true);
            }

        }


        /// <summary>
        /// Deletion of detail rows is skipped when no MainGrid row is selected, and submitted
        /// immediately otherwise.
        /// </summary>
        private void SubGridRemovingSelectedRows(System.Collections.IEnumerable entities)
        {
            if (IsBusy || domainContext.IsLoading || domainContext.IsSubmitting)
                return;

            if (MainGrid.SelectedItem != null)
            {
                SubGrid.CommitEdit();
                foreach (RepSetupGrpDtl repSetupGrpDtl in entities.Cast<RepSetupGrpDtl>().ToArray())
                {
                    domainContext.RepSetupGrpDtls.Remove(repSetupGrpDtl);
                }

                domainContext.SubmitChanges();
            }
        }



        /// <summary>
        /// Reacts only when exactly one RepSetup1 is newly selected; clearing the selection leaves
        /// both grids as they are.
        /// </summary>
        private void reportGroupAutoCompleteBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (e.AddedItems.Count == 1 && e.AddedItems[0] is RepSetup1)
            {
                // Any edit in progress is dropped before the rows it belongs to are cleared.
                MainGrid.CancelEdit();
                domainContext.RepSetupGrps.Clear();
                domainContext.RepSetupGrpDtls.Clear();


                // Loads only the rows of the chosen group, by its RepSetupId; SubGrid stays empty
                // until a MainGrid row is selected.
                domainContext.Load(domainContext.GetRepSetupGrpQuery((e.AddedItems[0] as RepSetup1).RepSetupId)).Completed += (ss, ee) =>
                {
                    LoadOperation lo = ss as LoadOperation;
                    // Errors are reported; nothing else depends on the result.
                    RIAHelper.CheckError(lo, false);

                };
            }

        }

        /// <summary>
        /// Replaces the detail rows with those of the newly selected group row, keyed by GrpId;
        /// with no selection the old detail rows stay.
        /// </summary>
        private void MainGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (MainGrid.SelectedItem != null)
            {
                RepSetupGrp repSetupGrp = MainGrid.SelectedItem as RepSetupGrp;
                domainContext.RepSetupGrpDtls.Clear();

                if (repSetupGrp != null)
                {
                    domainContext.Load(domainContext.GetRepSetupGrpDtlQuery(repSetupGrp.GrpId)).Completed += (ss, ee) =>
                    {
                    };


                }
            }


        }
        /// <summary>
        /// Buttons only start the grid's add or remove; the entities are created or deleted in the
        /// handlers subscribed in the constructor.
        /// </summary>
        private void OnAddItem_Click(object sender, RoutedEventArgs e)
        {
            if (IsBusy || domainContext.IsLoading || domainContext.IsSubmitting)
                return;

            MainGrid.AddNewRow();
        }

        private void OnDelItem_Click(object sender, RoutedEventArgs e)
        {
            if (IsBusy || domainContext.IsLoading || domainContext.IsSubmitting)
                return;

            MainGrid.RemoveSelectedRows();
        }

        /// <summary>
        /// Same guard as the main-grid buttons, applied to SubGrid.
        /// </summary>
        private void OnSubAddItem_Click(object sender, RoutedEventArgs e)
        {
            if (IsBusy || domainContext.IsLoading || domainContext.IsSubmitting)
                return;

            SubGrid.AddNewRow();
        }
        /// <summary>
        /// Removal of detail rows; SubGridRemovingSelectedRows also needs a selected MainGrid row.
        /// </summary>
        private void OnSubDelItem_Click(object sender, RoutedEventArgs e)
        {
            if (IsBusy || domainContext.IsLoading || domainContext.IsSubmitting)
                return;


            SubGrid.RemoveSelectedRows();
        }


        /// <summary>
        /// Asks for a title, then creates and saves a new report group for the current user and
        /// company.
        /// </summary>
        private void reportGroupNew_Button(object sender, RoutedEventArgs e)
        {
            MainGrid.CancelEdit();
            var messageBox = new WorkBookMessageInputBox(EnumMessageBasicSettingHelper.GetMessage(64055), false, null);
            messageBox.Closed += (ss, ee) =>
            {
                    // Only a confirmed dialog (DialogResult true) creates the group; cancelling or
                    // closing does nothing.
                    if (messageBox.DialogResult.GetValueOrDefault() && messageBox.DialogResult != null)
                    {
                        var newRepGroup = new RepSetup1
                        {
                            Title = messageBox.InputTextBox.Text,
                            RepId=308,
                            UpdateResId = MainPage.Instance.CurrentAccount.UserID,
                            CompId = MainPage.Instance.CurrentCompany.CompID
                        };
                
                        // The new id is one more than the highest loaded id, e.g. loaded ids 3 and
                        // 7 give 8; with no groups loaded the id keeps its default value.
                        if (domainContext.RepSetup1s.Count > 0)
                        {
                            newRepGroup.RepSetupId = domainContext.RepSetup1s.Max(x=>x.RepSetupId) + 1;
                        }
                        domainContext.RepSetup1s.Add(newRepGroup);
                        domainContext.SubmitChanges();
                        // Selecting the new group switches MainGrid to it through the
                        // selection-changed handler.
                        reportGroupAutoCompleteBox.SelectedItem = newRepGroup;
                    }
            };
                 messageBox.ShowCustomMessageBox();
        }


        /// <summary>
        /// Renames the selected group in a dialog pre-filled with its current title.
        /// </summary>
        private void reportGroupRename_Button(object sender, RoutedEventArgs e)
        {
            if (!(reportGroupAutoCompleteBox.SelectedItem is RepSetup1))
                return;
            var messageBox = new WorkBookMessageInputBox(EnumMessageBasicSettingHelper.GetMessage(64056), (reportGroupAutoCompleteBox.SelectedItem as RepSetup1).Title, false, null);
            messageBox.Closed += (ee, ss) =>
            {
                    if (messageBox.DialogResult.GetValueOrDefault() && messageBox.DialogResult != null)
                    {
                        (reportGroupAutoCompleteBox.SelectedItem as RepSetup1).Title = messageBox.InputTextBox.Text;

                        // The id is captured before the selection is cleared, so the group can be
                        // found again after the reload.
                        var selectedAccRepId = (reportGroupAutoCompleteBox.SelectedItem as RepSetup1).RepSetupId;
                        domainContext.SubmitChanges().Completed += (s3, e3) =>
                                                                      {
                                                                          // Clearing the selection does not reload MainGrid,
                                                                          // since the selection handler needs exactly one
                                                                          // added RepSetup1.
                                                                          reportGroupAutoCompleteBox.SelectedItem = null;
                                                                          domainContext.Load(domainContext.GetRepSetup1Query()).Completed += (s2, e2) =>
                                                                                                                                               {
                                                                                                                                                   reportGroupAutoCompleteBox.ItemsSource = domainContext.RepSetup1s;
                                                                                                                                                   // Reselects the renamed group by id in the freshly
                                                                                                                                                   // loaded list, which reloads its rows.
                                                                                                                                                   reportGroupAutoCompleteBox.SelectedItem = domainContext.RepSetup1s.Where(x => x.RepSetupId == selectedAccRepId).FirstOrDefault();
                                                                                                                                               };
                                                                      };
                    }
            };
             messageBox.ShowCustomMessageBox();
        }

        /// <summary>
        /// Deletes the selected group after a Yes/No confirmation that shows its name.
        /// </summary>
        private void reportGroupDelete_Button(object sender, RoutedEventArgs e)
        {
            if (reportGroupAutoCompleteBox.SelectedItem is RepSetup1)
            {
                MainGrid.CancelEdit();
                var messageBox = new WorkBookMessageInputBox("WorkBook", EnumMessageBasicSettingHelper.GetMessage(61981, new object[] {reportGroupAutoCompleteBox.SelectedItem.ToString() }), MessageBoxButtons.YesNo, MessageBoxType.Question);
                messageBox.Closed += (ss, ee) =>
                                         {
                                             if (messageBox.MessageBoxResult == MessageBoxResult.Yes)
                                             {
                                                 // After the submit, the first remaining group is
                                                 // selected, or null when none are left.
                                                 domainContext.RepSetup1s.Remove(reportGroupAutoCompleteBox.SelectedItem as Entity);
                                                 domainContext.SubmitChanges();

                                                 reportGroupAutoCompleteBox.SelectedItem = domainContext.RepSetup1s.FirstOrDefault();
                                             }
                                         };
                messageBox.ShowCustomMessageBox();
            }
        }



       

        /// <summary>
        /// Saves as soon as a MainGrid cell edit ends, but only if the context actually holds
        /// changes.
        /// </summary>
        private void MainGrid_CellEditEnded(object sender, System.Windows.Controls.DataGridCellEditEndedEventArgs e)
        {
            if (IsBusy || domainContext.IsLoading || domainContext.IsSubmitting)
                return;

            MainGrid.CommitEdit();

            if (domainContext.HasChanges)
            {
                domainContext.SubmitChanges();
            }
        }
        /// <summary>
        /// Same save-on-edit rule for SubGrid; because the context is shared, pending changes from
        /// either grid go in one submit.
        /// </summary>
        private void SubGrid_CellEditEnded(object sender, System.Windows.Controls.DataGridCellEditEndedEventArgs e)
        {
            if (IsBusy || domainContext.IsLoading || domainContext.IsSubmitting)
                return;

            SubGrid.CommitEdit();

            if (domainContext.HasChanges)
            {
                domainContext.SubmitChanges();
            }
        }

        /// <summary>
        /// Asks the server to duplicate the selected group by RepSetupId.
        /// </summary>
        private void btnCopy_Click(object sender, RoutedEventArgs e)
        {
            var selectedSetup = reportGroupAutoCompleteBox.SelectedItem as RepSetup1;
            if (selectedSetup == null)
                return;
            domainContext.RepSetupDup(selectedSetup.RepSetupId).Completed += (ss, ee) =>
            {
                var io = ss as InvokeOperation<int?>;
                // On success the whole page is reloaded so the copy appears in the box; the
                // returned value is not used.
                if (io != null && !io.HasError)
                {
                    LoadData();
                }
            };
        }


    }
}
