/*
 * Shows invoice details for one debtor account and prints the selected invoice as a PDF. Each
 * ArpAccId assignment stores the id, raises a change notification, empties the detail collection
 * and queries the details for that account; OnLoadData does the same only on the first load, with
 * arpAccId still 0 if it was never set. Printing passes the invoice report type and the selected
 * InvoiceId to ReportHelper, which hands back a parameter-data id used to open the PDF.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.ConversationCenter;
// using WorkBook.Client.Helper.ProjectionHelpers; (namespace held by no part)
// using Infrastructure.Utilities.Helpers; (namespace held by no part)
using Infrastructure.View;
using Infrastructure.View.UriMapper;
using WorkBook.Server.Services.Report;
// using WorkBook.Infrastructure; (namespace held by no part)
using WorkBook.UI.Infrastructure.View;


namespace WorkBook.Client.Views.Todo_Book.Approval
{
    public partial class ConversationDebtorBalanceDueSubGrid : BaseUserControlView
    {
        int arpAccId;

        public int ArpAccId
        {
            get { return arpAccId; }
            set
            {
                arpAccId = value;
                NotifyPropertyChanged("ArpAccId");
                // Clearing first keeps the previous account's rows from showing while the new
                // query runs; the query is sent even when the same id is assigned again.
                domainContext.InvoiceDuePaymentDebtorDetails.Clear();
                domainContext.Refresh<InvoiceDuePaymentDebtorDetail>(domainContext.GetInvoiceDuePaymentDebtorDetailQuery(arpAccId));
            }
        }

        ConversationFollowupDomainContext domainContext = new ConversationFollowupDomainContext();
        public ConversationDebtorBalanceDueSubGrid()
        {
            this.NewLoadDataMethod = true;
            InitializeComponent();
            SubGrid.ItemsSource = domainContext.InvoiceDuePaymentDebtorDetails;
        }
        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            // Later reloads do nothing here; new rows come only from ArpAccId assignments.
            if (IsLoadFirstTime)
            {
                domainContext.InvoiceDuePaymentDebtorDetails.Clear();

                domainContext.Refresh<InvoiceDuePaymentDebtorDetail>(domainContext.GetInvoiceDuePaymentDebtorDetailQuery(arpAccId));
            }
        }
        private void OnPrintReport_Click(object sender, EventArgs e)
        {

            InvoiceDuePaymentDebtorDetail invoice = SubGrid.SelectedItem as InvoiceDuePaymentDebtorDetail;

            if (invoice != null)
            {

                ReportHelper.SetReportParameters(
                    (int)ReportNameEnum.Invoice,
                    (reportParameter) =>
                    {
                        reportParameter.FormCtlValueId1 = invoice.InvoiceId;
                    },
                    (repParmDataId) =>
                    {
                        // No PDF is shown when the callback gets no id.
                        if (repParmDataId.HasValue)
                        {
                            ReportHelper.ShowReportPdf((int)repParmDataId);
                        }
                    });
            }
        }
    }

}
