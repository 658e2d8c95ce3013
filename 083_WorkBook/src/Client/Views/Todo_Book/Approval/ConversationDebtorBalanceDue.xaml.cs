/*
 * Shows a grid of debtor summaries with a sub grid control for the selected debtor. After each
 * successful load, an empty summary list leads to ConversationHelper.ApproveConversation(154).
 * Selecting a row hands its ArpAccId to the sub grid control and clears this context's
 * TimeEntryDayLists.
 */
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Ink;
using System.Windows.Media.Animation;
// using WorkBook.Server.Web; (namespace held by no part)
using WorkBook.UI.Infrastructure;
using WorkBook.UI.Infrastructure.View;
using WorkBook.Client.Helper;
using Infrastructure.View;
using Infrastructure.View.UriMapper;
using WorkBook.Server.Services.ConversationCenter;


namespace WorkBook.Client.Views.Todo_Book.Approval
{
    public partial class ConversationDebtorBalanceDue : BaseUserControlView
    {
        ConversationFollowupDomainContext domainContext = new ConversationFollowupDomainContext();
        public ConversationDebtorBalanceDue()
        {
            this.NewLoadDataMethod = true;
            InitializeComponent();
            MainGrid.ItemsSource = domainContext.InvoiceDuePaymentDebtorSummaries;
        }

        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            domainContext.Refresh<InvoiceDuePaymentDebtorSummary>(domainContext.GetInvoiceDuePaymentDebtorSummaryQuery()).Completed += (s2, e2) =>
            {
                // Returning on error keeps a failed load from reaching the approval call.
                if (((OperationBase)s2).HasError)
                    return;
                UpdateConversationList();
            };
        }

        private void UpdateConversationList()
        {

            if (domainContext.InvoiceDuePaymentDebtorSummaries.Count == 0)
            {
                ConversationHelper.ApproveConversation(154);
            }
        }


        /// <summary>
        /// Nothing changes when the selection is cleared, so the sub grid keeps the last account it
        /// was given.
        /// </summary>
        private void MainGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (MainGrid.SelectedItem != null)
            {

                InvoiceDuePaymentDebtorSummary selectedItem = MainGrid.SelectedItem as InvoiceDuePaymentDebtorSummary;

                wbSubGridControl.ArpAccId = selectedItem.ArpAccId;

                domainContext.TimeEntryDayLists.Clear();

            }

        }
    }

}
