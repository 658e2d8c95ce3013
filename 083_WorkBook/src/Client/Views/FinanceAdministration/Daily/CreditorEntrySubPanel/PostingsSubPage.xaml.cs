/*
 * Shows the finance journal postings of the selected creditor invoice, but only when its VouchStat
 * is 60. SelectedParentRow is a plain property, so its setter decides what happens next. An active
 * page loads at once, an inactive one is only marked dirty, and any other status or a null row
 * clears the results.
 */
using System.Windows;
using WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment;
using WorkBook.Server.Services.FinanceAdministrator.AccountChart;
using WorkBook.Client.Helper;
using WorkBook.UI.Infrastructure.View;


namespace WorkBook.Client.Views.FinanceAdministration.Daily.CreditorEntrySubPanel
{
    public partial class PostingsSubPage : BaseUserControlView
    {
        #region [ Declarations ]
        private AccountChartDomainContext domainContext = new AccountChartDomainContext();
        private VendInv selectedParentRow;
        public VendInv SelectedParentRow
        {
            get { return selectedParentRow; }
            set
            {
                selectedParentRow = value;
                // Postings are fetched only for status 60; for every other status, and for null,
                // the grid is emptied.
                if (selectedParentRow != null && selectedParentRow.VouchStat == 60)
                    if (this.IsActive)
                        OnLoadData(LoadDataOperationArgs.OverwriteData);
                    else
                        this.IsDirty = true;
                else
                    DontShowAnything();
            }
        }
        #endregion
        public PostingsSubPage()
        {
            NewLoadDataMethod = true;

            InitializeComponent();
            FinJournalPostingsDetailsGrid.ItemsSource = domainContext.GetFinJournalPostingsDetailsResults;
        }

        private void DontShowAnything()
        {
            domainContext.GetFinJournalPostingsDetailsResults.Clear();
        }

        #region [ Init ]
        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            // The status is checked again because a deferred load can run after the row has
            // changed. The query uses the row's company, journal number and voucher number.
            if (selectedParentRow != null && selectedParentRow.VouchStat == 60)
                DomainContextExtensionLoadMergeRefresh.Refresh<GetFinJournalPostingsDetailsResult>(domainContext,
                    domainContext.GetFinJournalPostingsDetailsQuery(selectedParentRow.CompId, selectedParentRow.JournNo, selectedParentRow.VouchNo));
            else
                DontShowAnything();
        }

        #endregion
    }
}
