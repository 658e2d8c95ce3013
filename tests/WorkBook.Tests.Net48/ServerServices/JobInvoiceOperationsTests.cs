// The job invoice service (095's JobInvoiceDomainService, on the written JobBook
// JobBookDataClassesDataContext) as the RIA server stand-in describes it to the client's JobInvoiceDomainContext: the
// invoices and debtors, the invoice create and approval, and the customer's debtor insert.
using System.ServiceModel.DomainServices.Server;
using WorkBook.Server.Services.JobBook;
using WorkBook.Server.Services.JobBook.Invoice;
using Xunit;

namespace WorkBook.Tests.Net48.ServerServices
{
    public class JobInvoiceOperationsTests
    {
        [Fact]
        public void The_job_invoice_service_offers_the_operations_the_client_calls()
        {
            var invoices = DomainServiceDescription.GetDescription(typeof(JobInvoiceDomainService));

            Assert.Equal(typeof(JobInvoice), invoices.GetQueryMethod("GetJobInvoiceList").AssociatedType);
            Assert.Equal(typeof(DebtorList), invoices.GetQueryMethod("GetDebtorList").AssociatedType);
            Assert.Equal(typeof(JobInvoiceCreditNote), invoices.GetQueryMethod("GetListInvoiceCreditNote").AssociatedType);
            Assert.NotNull(invoices.GetInvokeOperation("CreateNewInvoice"));
            Assert.NotNull(invoices.GetInvokeOperation("FinalizeApproval"));
            Assert.Equal("InsertCustDebtor", invoices.GetSubmitMethod(typeof(CustDebtor), DomainOperation.Insert).Name);
        }
    }
}
