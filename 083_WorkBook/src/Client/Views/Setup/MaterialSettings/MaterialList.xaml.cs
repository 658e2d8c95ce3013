/*
 * Lists materials of type MatType in a grid bound to the domain context's wbMats set, with add,
 * delete, merge and in-place edit, hosted as a user control rather than a routed page. Each action
 * calls a server operation on the shared domainContext and reloads the MatType query once it
 * completes. A merge goes confirm box, target popup, merge call, reload, then focus on the
 * surviving row, whose ID waits in replaceMatId. The control's busy flag follows the context's
 * loading and submitting state, and a finished cell edit is not submitted while either is under
 * way.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Setup.MaterialSettings;
using WorkBook.UI.Infrastructure;
using WorkBook.UI.Infrastructure.View;
using Infrastructure.View.UriMapper;

namespace WorkBook.Client.Views.Setup.MaterialSettings
{
    /// <summary>
    /// Material Management in Setup
    /// </summary>
    public partial class MaterialList : BaseUserControlView
    {
        /// <summary>
        /// One context owned by the control; the grid binding, all server calls and the reloads
        /// share it.
        /// </summary>
        MaterialSettingDomainContext domainContext;
        /// <summary>
        /// Target ID of the last merge, written before the merge call and read after the follow-up
        /// reload to find the row to focus.
        /// </summary>
        private int replaceMatId = 0;
        public MaterialList()
            : base()
        {
            this.NewLoadDataMethod = true;
            domainContext = new MaterialSettingDomainContext();
            InitializeComponent();
            MatListGrid.ItemsSource = domainContext.wbMats;

            // Keeps IsBusy in step with the context for the control's lifetime.
            domainContext.PropertyChanged += new PropertyChangedEventHandler(domainContext_PropertyChanged);
        }
        private void domainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Recomputed from both flags on any property change, so e.g. a submit finishing while
            // a load still runs leaves IsBusy true.
            this.IsBusy = domainContext.IsSubmitting || domainContext.IsLoading;
        }
        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            // Ignores the load type in e and always reloads only materials whose type is MatType.
            DomainContextExtensionLoadMergeRefresh.Refresh(domainContext, domainContext.GetwbMatByMatTypeQuery((int)EnumMatType.MatType));
        }
        private void MatListGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // No submit is started while a load or another submit is in progress.
            if (domainContext.IsLoading || domainContext.IsSubmitting)
                return;
            if (domainContext.HasChanges)
            {
                // CommitEdit pushes the grid's pending cell value into the entity before the
                // submit.
                MatListGrid.CommitEdit();
                // A failed submit's changes are rolled back in the context.
                domainContext.SubmitChanges(op =>
                {
                    if (op.HasError)
                        domainContext.RejectChanges();
                }, null);
            }
        }

        // Create New Material Type
        private void btnCreateNew_Click(object sender, RoutedEventArgs e)
        {
            NewMaterialListDlg NewDlg = new NewMaterialListDlg();
            NewDlg.Closed += (ss, ee) =>
            {
                if (NewDlg.DialogResult == true)
                {
                    // Runs only when the dialog closed with OK; the reload waits for the server
                    // add to complete.
                    domainContext.MatSetupAddType((int)EnumMatType.MatType, NewDlg.NewMatName, NewDlg.NewMatCurrency)
                        .Completed += (s1, e2) =>
                        {
                            this.OnLoadData((LoadDataOperationArgs)EnumLoadDataTypes.Refresh);
                        };
                }
            };
            NewDlg.Show();
        }

        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            // Delete and merge both act on the grid's current selection; with nothing selected
            // only a warning box is shown.
            if (MatListGrid.SelectedItem != null)
            {
                WorkBook.Client.Controls.WorkBookMessageInputBox confirmbox = new WorkBook.Client.Controls.WorkBookMessageInputBox(
                    "WorkBook", "Delete this row", MessageBoxButtons.OKCancel, MessageBoxType.Question);
                confirmbox.Closed += (ss, ee) =>
                {
                    if (confirmbox.MessageBoxResult == MessageBoxResult.OK)
                    {
                        // The selection is read when the confirm box closes, not when Delete was
                        // clicked.
                        wbMat wbMatDel = (wbMat)MatListGrid.SelectedItem;
                        domainContext.MatSetupDel(wbMatDel.MatID)
                            .Completed += (s2, e2) =>
                                              {
                                                  this.OnLoadData((LoadDataOperationArgs)EnumLoadDataTypes.Refresh);
                                              };
                    }
                };
                confirmbox.Show();
            }
            else
            {
                WorkBook.Client.Controls.WorkBookMessageInputBox confirmbox = new WorkBook.Client.Controls.WorkBookMessageInputBox(
                    "WorkBook", "Please select an item", MessageBoxButtons.OK, MessageBoxType.Warning);
                confirmbox.Show();
            }
        }
        private void btnMerge_Click(object sender, RoutedEventArgs e)
        {
            if (MatListGrid.SelectedItem != null)
            {
                WorkBookMessageInputBox confirmbox = new WorkBookMessageInputBox(
                        "WorkBook",
                        EnumMessageBasicSettingHelper.GetMessage(GetMessageIdType.ConfirmMerge),
                        MessageBoxButtons.YesNo, MessageBoxType.Question);
                confirmbox.Show();
                // The handler gets the box back from sender, so it reads the answer of whichever
                // confirm box raised the event.
                confirmbox.Closed += new EventHandler(mergeConfirmBox_Closed);
            }
            else
            {
                WorkBookMessageInputBox confirmbox = new WorkBookMessageInputBox(
                        "WorkBook", "Please select an item", MessageBoxButtons.OK, MessageBoxType.Warning);
                confirmbox.Show();
            }
        }
        private void mergeConfirmBox_Closed(object sender, EventArgs e)
        {
            WorkBookMessageInputBox confirmBox = sender as WorkBookMessageInputBox;
            if (confirmBox.MessageBoxResult == MessageBoxResult.Yes)
            {
                wbMat selectedMat = MatListGrid.SelectedItem as wbMat;
                // Offers every loaded material except the selected one; e.g. loaded IDs 3, 5, 8
                // with 5 selected gives 3 and 8. With a single row the list is empty and no popup
                // opens.
                List<wbMat> otherMatList = domainContext.wbMats.Where(m => m.MatID != selectedMat.MatID).ToList();
                if (otherMatList.Count > 0)
                {
                    MaterialTypePopup mergeDlg = new MaterialTypePopup(otherMatList);
                    mergeDlg.Show();
                    mergeDlg.Closed += new EventHandler(materialTypePopup_Closed);
                }
            }
        }
        private void materialTypePopup_Closed(object sender, EventArgs e)
        {
            MaterialTypePopup mergeDlg = sender as MaterialTypePopup;
            if (mergeDlg.DialogResult == true)
            {
                wbMat selectedMat = MatListGrid.SelectedItem as wbMat;
                if (selectedMat != null)
                {
                    // Kept in a field because it is read two callbacks later, after both the merge
                    // and the reload finish.
                    replaceMatId = mergeDlg.SelectedMatId;
                    // Merges the selected material into the picked one; the reload starts only
                    // after the server merge completes.
                    domainContext.MatSetupTypeMerge(selectedMat.MatID, mergeDlg.SelectedMatId)
                        .Completed += (s1, e1) =>
                        {
                            DomainContextExtensionLoadMergeRefresh.Refresh(domainContext, domainContext.GetwbMatByMatTypeQuery((int)EnumMatType.MatType))
                            .Completed += (ss, e2) =>
                            {
                                // Single expects exactly one row with the target ID in the
                                // reloaded set; that row gets focus on the name column.
                                wbMat newwbMats = domainContext.wbMats.Single(x => x.MatID == replaceMatId);
                                MatListGrid.FocusOnNewRow((int)EnumPriColumnIndex.MatName, newwbMats, false);
                            };
                        };
                }
            }
        }
    }
}
