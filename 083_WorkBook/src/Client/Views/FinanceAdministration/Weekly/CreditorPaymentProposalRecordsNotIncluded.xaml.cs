/*
 * Lists the rows left out of one creditor payment proposal, chosen by ArpPayId, and lets the user
 * delete one or all of them or jump to the creditor's account payable page. Loading runs through
 * the batch loader, and the grid is rebound from the finished load operation. Both delete paths
 * confirm with a Yes/No box, call ArpCreditorPaymentDeleteSettleError and end in one completion
 * handler that reloads the grid on success. The busy indicator follows the context's loading and
 * submitting flags, and the delete paths also set and clear it themselves.
 */
using System;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Server.Services.FinanceAdministrator.Creditor;
using WorkBook.Client.Views.FinanceAdministration.Daily;
// using WorkBook.Client.Views.FinanceAdministration.Daily.AccountPayable; (AccountPayable is a page, not a namespace; nothing here uses it)

namespace WorkBook.Client.Views.FinanceAdministration.Weekly
{
    public partial class CreditorPaymentProposalRecordsNotIncluded
    {
        #region [Properties]
        public int ArpPayId { get; set; }

        /// <summary>
        /// Shared by the loader and the delete calls, so the reload after a delete refreshes the
        /// same entity set.
        /// </summary>
        private CreditorSetupDomainContext domainContext;
        private WorkBook.Client.Helper.BatchLoader batchLoader;
        #endregion

        public CreditorPaymentProposalRecordsNotIncluded()
        {
            InitializeComponent();

            domainContext = new CreditorSetupDomainContext();
            batchLoader = new WorkBook.Client.Helper.BatchLoader(domainContext);
            domainContext.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(OnDomainContextPropertyChanged);
        }

        #region [Page]
        protected override void OnLoadData(bool isReload)
        {
            this.LoadDataToCustomRecordsNotIncludedDataGrid();

        }
        #endregion

        #region [Events process]
        private void OnDomainContextPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Recomputed on each property change, so IsBusy is true while a load or a submit runs
            // and false once both have ended.
            this.IsBusy = (domainContext.IsLoading || domainContext.IsSubmitting);
        }

        private void LoadDataToCustomRecordsNotIncludedDataGrid()
        {
            // Called on first load and again after each delete, so the local set is emptied before
            // the query is queued and run.
            domainContext.RecordsNotIncludeds.Clear();
            batchLoader.Add(domainContext.GetRecordsNotIncludedQuery(this.ArpPayId), GetRecordsNotIncludedCompleted, true);
            batchLoader.Execute();
        }

        private void GetRecordsNotIncludedCompleted(object sender, EventArgs e)
        {
            // When RIAHelper.CheckError reports an error the grid keeps its previous items.
            if (RIAHelper.CheckError(sender as OperationBase))
            {
                return;
            }

            var operation = (LoadOperation<RecordsNotIncluded>)sender;
            this.RecordsNotIncludeCustomDataGrid.ItemsSource = operation.Entities;

            // The first row is selected only when the load returned rows.
            if (operation.Entities.Count() > 0)
            {
                this.RecordsNotIncludeCustomDataGrid.SelectedIndex = 0;
            }
        }

        private void OnClickDeleteSelectedRowButton(object sender, RoutedEventArgs e)
        {
            // A null ItemsSource counts as empty and only RecordsNotIncluded items are counted, so
            // an unbound grid gets the no-record message instead of a confirmation.
            var count = (RecordsNotIncludeCustomDataGrid.ItemsSource ?? new object[0]).OfType<RecordsNotIncluded>().Count();
            if (count <= 0)
            {
                WorkBookMessageInputBox.Show("There is no record to delete.", "Workbook", MessageBoxButtons.OK);
                return;
            }

            var inputBox = new WorkBookMessageInputBox("Workbook.", EnumMessageBasicSettingHelper.GetMessage(64401), MessageBoxButtons.YesNo, MessageBoxType.Question);
            // The answer is read in the Closed handler, after the box has been dismissed.
            inputBox.Closed += new EventHandler(OnConfirmDeleteSelectedRow);
            inputBox.Show();
        }

        private void OnConfirmDeleteSelectedRow(object sender, EventArgs e)
        {
            var ib = sender as WorkBookMessageInputBox;
            if (ib.MessageBoxResult == MessageBoxResult.Yes)
            {
                // The selection is checked again because the count check before the box only
                // proves rows exist, not that one is selected.
                if (RecordsNotIncludeCustomDataGrid.SelectedItem != null)
                {
                    IsBusy = true;
                    var selectedItem = RecordsNotIncludeCustomDataGrid.SelectedItem as RecordsNotIncluded;
                    // Passing the row's ArpAccId limits the delete to that account; the delete-all
                    // path passes null instead.
                    domainContext.ArpCreditorPaymentDeleteSettleError(this.ArpPayId, selectedItem.ArpAccId).Completed += this.OnArpCreditorPaymentDeleteSettleErrorCompleted;
                }
                else
                {
                    WorkBookMessageInputBox.Show("Please selected item.", "Workbook", MessageBoxButtons.OK);
                }
            }
        }

        /// <summary>
        /// Check the result of deleting records in the grid is success.
        /// If there is an error message, it will be displayed.
        /// </summary>
        /// <param name="sender">OperationBase object containing error of the submit operation</param>
        /// <param name="e">Empty event argument</param>
        private void OnArpCreditorPaymentDeleteSettleErrorCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                //reload CreditorPaymentPropasalRecordsnotIncluded
                this.LoadDataToCustomRecordsNotIncludedDataGrid();
            }

            // Cleared whether or not the call failed, so the page does not stay busy after an
            // error.
            IsBusy = false;
        }

        /// <summary>
        /// Show delete all confirmation message.
        /// </summary>
        private void OnClickDeleteAllRecordsButton(object sender, RoutedEventArgs e)
        {
            var count = (RecordsNotIncludeCustomDataGrid.ItemsSource ?? new object[0]).OfType<RecordsNotIncluded>().Count();
            if (count <= 0)
            {
                WorkBookMessageInputBox.Show("There is no record to delete.", "Workbook", MessageBoxButtons.OK);
                return;
            }

            var inputBox = new WorkBookMessageInputBox("Workbook 62499", EnumMessageBasicSettingHelper.GetMessage(62499), MessageBoxButtons.YesNo, MessageBoxType.Question);
            inputBox.Closed += new EventHandler(OnConfirmDeleteAllRecordsCompleted);
            inputBox.Show();
        }

        /// <summary>
        /// Call service to delete all records.
        /// </summary>
        private void OnConfirmDeleteAllRecordsCompleted(object sender, EventArgs e)
        {
            var ib = sender as WorkBookMessageInputBox;
            if (ib.MessageBoxResult == MessageBoxResult.Yes)
            {
                IsBusy = true;
                // A null account id is used for deleting all records, and the shared completion
                // handler reloads the grid afterwards.
                domainContext.ArpCreditorPaymentDeleteSettleError(this.ArpPayId, null).Completed += this.OnArpCreditorPaymentDeleteSettleErrorCompleted;
            }
        }

        private void OnClickGoToCreditorButton(object sender, RoutedEventArgs e)
        {
            var selectedRow = RecordsNotIncludeCustomDataGrid.SelectedItem as RecordsNotIncluded;
            // The creditor number becomes the creditorNo query parameter of the account payable
            // page's address.
            string url = "FinanceAdministration/Daily/AccountPayable" + "?creditorNo=" + selectedRow.ArpAccNo;
            MainPage.Instance.NavigateTo(url);
        }
        #endregion

        private void OnSelectionChangedRecordsNotIncludeCustomDataGrid(object sender, SelectionChangedEventArgs e)
        {
            // Disabled first and enabled only when a row is selected, so the button follows the
            // selection, including when the grid is rebound.
            GoToCreditorButton.IsEnabled = false;
            if (RecordsNotIncludeCustomDataGrid.SelectedItem != null)
            {
                GoToCreditorButton.IsEnabled = true;
            }
        }


    }
}
