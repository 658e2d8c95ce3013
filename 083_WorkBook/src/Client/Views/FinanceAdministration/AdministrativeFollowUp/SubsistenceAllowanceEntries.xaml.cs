/*
 * Shows open job subsistence allowance entries for follow-up and lets the user approve, reject or
 * delete them. The grid is filled from the GetOpenSubsistenceAllowance source. Approve and reject
 * act on every selected row, with no status filter. Delete acts only on the focused row. Each
 * server call reloads the grid when it completes, so the list reflects the new state.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
// using WorkBook.Client.Infrastructure.Navigation.UriMapper; (namespace held by no part)
using WorkBook.Client.Helper;
using WorkBook.Server.Services.FinanceAdministrator.Followup;
using WorkBook.Client.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;


namespace WorkBook.Client.Views.FinanceAdministration.AdministrativeFollowUp
{
    [UriMapping("FinanceAdministration/AdministrativeFollow-Up/JobSubsistenceAllowanceEntries")]
    public partial class SubsistenceAllowanceEntries : Infrastructure.View.BasePageView
    {
        /// <summary>
        /// Taken from the page resources after InitializeComponent, and shared by the approve,
        /// reject and delete calls.
        /// </summary>
        private FinAccountCreationApprovalDomainContext domainContext;
    
        public PagedCollectionView CollectionView { get; set; }
        public int CompId { get; set; }

        public SubsistenceAllowanceEntries()
        {
            CompId = MainPage.Instance.CurrentCompany.CompID;
            InitializeComponent();

            CollectionView = new PagedCollectionView(GetOpenSubsistenceAllowance.Data);

            domainContext = this.Resources["domainContext"] as FinAccountCreationApprovalDomainContext;
        }

        protected override void OnLoadData(bool isReload)
        {
            GetOpenSubsistenceAllowance.Load();
        }


        private void OnApproveCurrentRecordClick(object sender, RoutedEventArgs e)
        {
            // The focused row only guards the call; the ids come from all selected rows.
            var currentApproval = wbDataGrid.SelectedItem as GetAdminFollowUpJobSubsistenceAllowanceResult;
            if (currentApproval != null)
            {
                List<int> approvalIds = new List<int>();
                foreach (GetAdminFollowUpJobSubsistenceAllowanceResult gar in wbDataGrid.SelectedItems)
                    approvalIds.Add(gar.JobSubsistenceAllowanceId);
                // Unlike reject and delete, the reload here goes through LoadData() rather than
                // calling OnLoadData(true) directly.
                domainContext.MultiApprove(MainPage.Instance.CurrentAccount.UserID,5, approvalIds).Completed += (s2, e2) =>
                {
                    this.LoadData();
                };

            }
        }

        private void rejectMultiButton_Click(object sender, RoutedEventArgs e)
        {
            // Prompts for a rejection comment; the rejection happens only in the Closed handler,
            // once the dialog is confirmed.
            WorkBookMessageInputBox dialog = new WorkBookMessageInputBox(WorkBook.SharedResources.Language.Strings.IDS_CONTROLS_WBTASKCONTROLCONTENT_TASKVIEWLOGDLG_WBTEXTCOLUMN_REJECTCOMMENT, false, null);
            dialog.InputTextBox.Width = 400;
            dialog.Closed += new EventHandler((ss, ee) =>
            {
                var msgBox = ss as WorkBookMessageInputBox;

                // Only a confirmed dialog goes on; its entered text becomes the comment sent with
                // every selected id.
                if (msgBox.DialogResult.Value)
                {
                    string _comment = msgBox.Result;

                    int userID = MainPage.Instance.CurrentAccount.UserID;

                    var arH = wbDataGrid.SelectedItems;
                    if (arH != null)
                    {
                        List<int> ids = new List<int>();
                        foreach (GetAdminFollowUpJobSubsistenceAllowanceResult gar in wbDataGrid.SelectedItems)
                            ids.Add(gar.JobSubsistenceAllowanceId);

                        // The page shows busy until the reject call completes, and the completion
                        // handler clears it before reloading.
                        IsBusy = true;
                        domainContext.JobSubsistenceAllowanceRejectSP(userID, ids, _comment).Completed += (s2, e2) =>
                        {
                            IsBusy = false;
                            this.OnLoadData(true);
                        };

                    }
                }

            });



            dialog.Show();
        }

        private void OnDelete_Click(object sender, RoutedEventArgs e)
        {
            var currApprovedItem = wbDataGrid.SelectedItem as GetAdminFollowUpJobSubsistenceAllowanceResult;

            if (currApprovedItem != null)
            {
                // Deletes by the focused row's id alone, even when more rows are selected.
                domainContext.JobSubsistenceAllowanceDeleteSP(currApprovedItem.JobSubsistenceAllowanceId).Completed += (s2, e2) =>
                {
                    this.OnLoadData(true);
                };
            }
        }

    }
}
