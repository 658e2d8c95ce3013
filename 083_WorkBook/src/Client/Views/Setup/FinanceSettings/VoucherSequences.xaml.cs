/*
 * Shows and edits the current company's finance voucher sequences in a grid bound to a RIA domain
 * context's FinSeqs set. OnLoadData records the company ID, clears the set and queries it again.
 * Cell edits, the uninterrupted-checkbox toggle, adding a named row and confirmed deletion all end
 * in UpdateFinSeq. UpdateFinSeq submits pending changes only when the page isn't busy and no
 * validation errors exist. The busy flag follows the context's loading and submitting state, and
 * the locked-values dialog triggers a full reload when it closes.
 */
using System;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Navigation;
using Infrastructure.View;
using Infrastructure.View.UriMapper;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.WBDataGridColumns;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Setup.Finance;
using WorkBook.UI.Infrastructure.View.HotKeys;

namespace WorkBook.Client.Views.Setup.FinanceSettings
{
    [UriMapping("Setup/FinanceSettings/VoucherSequences")]
    public partial class VoucherSequences : BasePageView
    {
        /// <summary>
        /// Company whose sequences are shown; set on each load and stamped onto rows created here.
        /// </summary>
        int compId;
        VoucherSequencesDomainContext domainContext;

        public VoucherSequences()
        {
            InitializeComponent();

            //set DataSource
            this.domainContext = new VoucherSequencesDomainContext();
            // The grid shows the entity set itself, so Clear, Add and Remove on it appear in the
            // grid and are tracked for the next submit.
            grdVoucherSequences.ItemsSource = domainContext.FinSeqs;
            domainContext.PropertyChanged += new global::System.ComponentModel.PropertyChangedEventHandler(domainContext_PropertyChanged);
            grdVoucherSequences.KeyDown += grdVoucherSequences_KeyDown;
            this.PressHotKeys += new Infrastructure.View.PressHotKeys(VoucherSequences_PressHotKeys);
            ((WBAutoCompleteColumn)grdVoucherSequences["SeqTypeWBA"]).ItemsSource = WorkBook.Client.Helper.EnumMessageBasicSettingHelper.GetEnumDescr(671);
        }

        protected override void OnLoadData(bool isReload)
        {
            // Read on every load, so a reload after the locked-values dialog uses whichever
            // company is current then.
            compId = MainPage.Instance.CurrentCompany.CompID;
            LoadFinSeq();
        }

        private void LoadFinSeq()
        {
            // Clearing first means the grid holds only rows returned for the current compId rather
            // than leftovers from an earlier load.
            domainContext.FinSeqs.Clear();
            domainContext.Load(domainContext.GetFinSeqQuery(compId));
        }

        void domainContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Busy while either a load or a submit runs; UpdateFinSeq checks this flag so a second
            // submit isn't started over a running one.
            this.IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
        }

        private void grdVoucherSequences_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // Committing moves the edited cell value into the entity, so HasChanges sees it before
            // the submit check.
            grdVoucherSequences.CommitEdit();
            UpdateFinSeq();
        }

        private void UpdateFinSeq()
        {
            // If any condition fails, the changes stay pending and go out on a later call.
            if (domainContext.HasChanges && !IsBusy && !RIAHelper.HasValidationError(domainContext))
            {
                RIAHelper.SubmitChangesAndHandleErrors(domainContext);
            }
        }

        private void WBCheckBoxColumn_ChangeCurrentCellValue(object sender, EventArgs e)
        {
            // The checkbox column raises this through a Button whose DataContext is the row's
            // FinSeq; toggles during a load or submit are ignored.
            if (domainContext.IsLoading || domainContext.IsSubmitting) { return; }
            FinSeq finSeq = ((global::System.Windows.Controls.Button)(sender)).DataContext as FinSeq;
            finSeq.Uninterrupted = !finSeq.Uninterrupted;

            grdVoucherSequences.CommitEdit();
            UpdateFinSeq();
        }

        private void VoucherSequences_PressHotKeys(HotKeyEventArgs e)
        {
            switch (e.HotKeys)
            {
                case HotKeyEventArgs.HotKeyTypes.AddNewRecord:
                    AddNewRow();
                    e.Handled = true;
                    break;
            }
        }

        void grdVoucherSequences_KeyDown(object sender, KeyEventArgs e)
        {
        }

        #region Toolbar event handlers
        private void btnNewVoucher_Click(object sender, RoutedEventArgs e)
        {
            AddNewRow();
        }

        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            RemoveSelectedRow();
        }

        private void AddNewRow()
        {
            WorkBookMessageInputBox msgBox = new WorkBookMessageInputBox("Enter name:", false, null);
            msgBox.Title = "Create new";
            msgBox.Closed += InputBoxCreateNewVoucher_Closed;
            msgBox.Show();
        }

        private void InputBoxCreateNewVoucher_Closed(object sender, EventArgs e)
        {
            WorkBookMessageInputBox msgBox = sender as WorkBookMessageInputBox;
            // Cancelling, or entering only whitespace, creates no row.
            if (msgBox.DialogResult == true && !msgBox.Result.Trim().Equals(string.Empty))
            {
                FinSeq finSeq = new FinSeq();
                finSeq.SeqName = msgBox.Result;
                finSeq.CompId = compId;
                // The code is the first three characters of the name: "Sales" gives "Sal", while
                // "AR" stays "AR".
                finSeq.SeqCd = finSeq.SeqName.Length > 3 ? finSeq.SeqName.Substring(0, 3) : finSeq.SeqName;//Setup code
                domainContext.FinSeqs.Add(finSeq);
                UpdateFinSeq();
                // Moves grid focus onto the newly added row.
                grdVoucherSequences.FocusOnNewRow(1, finSeq, true);
            }
        }

        private void RemoveSelectedRow()
        {
            // Returns silently when the list is empty, before the selection check.
            if (domainContext.FinSeqs.Count == 0) { return; }

            if (grdVoucherSequences.SelectedItem == null)
            {
                WorkBookMessageInputBox.Show("Please select an item to remove", "Delete item", MessageBoxButtons.OK, MessageBoxType.Warning, null);
                return;
            }

            WorkBookMessageInputBox msgBox = new WorkBookMessageInputBox("Delete item", EnumMessageBasicSettingHelper.GetMessage(62634, new string[] { "Voucher sequences" }), MessageBoxButtons.OKCancel, MessageBoxType.Question); ;
            msgBox.Closed += DeleteConfirmMessageBox_Closed;
            msgBox.Show();
        }

        private void DeleteConfirmMessageBox_Closed(object sender, EventArgs e)
        {
            WorkBookMessageInputBox msgBox = sender as WorkBookMessageInputBox;
            if (msgBox.MessageBoxResult == MessageBoxResult.OK)
            {
                // Discards any in-progress cell edit before its row is taken out.
                grdVoucherSequences.CancelEdit();
                // Removing from the entity set marks the row for deletion, which the following
                // submit sends.
                domainContext.FinSeqs.Remove(grdVoucherSequences.SelectedItem as FinSeq);
                UpdateFinSeq();
            }
        }

        private void btnChangedLockedValues_Click(object sender, RoutedEventArgs e)
        {
            if (grdVoucherSequences.SelectedItem == null) { return; }

            FinSeq finSeq = grdVoucherSequences.SelectedItem as FinSeq;
            // The dialog receives copies of the selected row's values; it doesn't change this
            // entity, so the page reloads when the dialog closes.
            VoucherSequencesChangeLockedValuesDlg dlg = new VoucherSequencesChangeLockedValuesDlg();
            dlg.FinSeqId = finSeq.FinSeqId;
            dlg.SeqCode = finSeq.SeqCd;
            dlg.SeqDescr = finSeq.SeqName;
            dlg.SeqStart = finSeq.SeqStart;
            dlg.SeqEnd = finSeq.SeqEnd;
            dlg.PreFix = finSeq.Prefix;
            dlg.Suffix = finSeq.Suffix;
            dlg.Uninterrupted = finSeq.Uninterrupted;
            dlg.Show();
            dlg.Closed += (s2, e2) =>
            {
                // Reload refetches all rows so values changed in the dialog show in the grid.
                OnLoadData(true);
            };
        }
        #endregion
    }
}
