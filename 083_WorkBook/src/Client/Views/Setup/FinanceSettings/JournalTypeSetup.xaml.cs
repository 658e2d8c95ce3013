/*
 * Shows and edits the journal types of the company read at the last load. OnLoadData clears both
 * entity sets and loads the voucher sequences and journal headers for compId in one batch; the
 * grid and its sequence column are bound to those sets. Cell edits are submitted as ordinary
 * changes. Creating and deleting a type instead call server operations, and OnSettingChanged
 * reloads everything once one succeeds.
 */
using System;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using Infrastructure.View;
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Setup.Finance;

namespace WorkBook.Client.Views.Setup.FinanceSettings
{
    /// <summary>
    /// The journal types tab of JournalTypes (not in the first commit, written from its place there): the current
    /// company's journal types with their voucher sequence; new and deleted types go through the server's basic
    /// setting operations, cell edits are submitted.
    /// </summary>
    public partial class JournalTypeSetup : BaseUserControlView
    {
        /// <summary>
        /// Set only by OnLoadData; add and delete send this value, so they act on the company of
        /// the last load.
        /// </summary>
        private int compId;
        private JournalTypeDomainContext domainContext = new JournalTypeDomainContext();

        public JournalTypeSetup()
        {
            InitializeComponent();
            grdJournalTypes.ItemsSource = domainContext.FinJournalHdrs;
            colFinSeq.ItemsSource = domainContext.FinSequences;
            domainContext.PropertyChanged += (s, e) => IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
        }

        protected override void OnLoadData(bool isReload)
        {
            compId = MainPage.Instance.CurrentCompany.CompID;
            // Clearing first keeps entities of an earlier load or company out of the grid.
            domainContext.FinJournalHdrs.Clear();
            domainContext.FinSequences.Clear();
            BatchLoader loader = new BatchLoader(domainContext);
            loader.Add(domainContext.GetFinSeqQuery(compId));
            loader.Add(domainContext.GetFinJournalHdrsQuery(compId));
            loader.Execute();
        }

        private void grdJournalTypes_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // Committing first puts the edited value into the entity before HasChanges is checked.
            grdJournalTypes.CommitEdit();
            // The submit is skipped while another one runs or while a validation error exists; the
            // change stays pending and goes with the next edit's submit.
            if (domainContext.HasChanges && !domainContext.IsSubmitting && !RIAHelper.HasValidationError(domainContext))
            {
                RIAHelper.SubmitChangesAndHandleErrors(domainContext);
            }
        }

        private void btnNew_Click(object sender, RoutedEventArgs e)
        {
            WorkBookMessageInputBox msgBox = new WorkBookMessageInputBox("Enter name:", false, null);
            msgBox.Title = "Create new";
            msgBox.Closed += (s, ea) =>
            {
                // Cancelling, or entering only spaces (e.g. "  " trims to empty), creates nothing;
                // otherwise the trimmed name is sent.
                if (msgBox.DialogResult == true && msgBox.Result.Trim() != string.Empty)
                {
                    domainContext.FinBasicAddSetting(compId, msgBox.Result.Trim(), OnSettingChanged, null);
                }
            };
            msgBox.Show();
        }

        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            FinJournalHdr journalType = grdJournalTypes.SelectedItem as FinJournalHdr;
            if (journalType == null)
            {
                WorkBookMessageInputBox.Show("Please select an item to remove", "Delete item", MessageBoxButtons.OK, MessageBoxType.Warning, null);
                return;
            }
            domainContext.FinBasicDeleteSetting(compId, journalType.JournHdrId, journalType.JournName, OnSettingChanged, null);
        }

        /// <summary>
        /// On success the whole tab reloads, so new or removed types appear as the server holds
        /// them. On error the list is left as it was.
        /// </summary>
        private void OnSettingChanged(InvokeOperation operation)
        {
            if (!RIAHelper.CheckError(operation))
            {
                OnLoadData(true);
            }
        }
    }
}
