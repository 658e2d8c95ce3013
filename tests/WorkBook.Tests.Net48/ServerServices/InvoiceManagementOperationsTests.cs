// The invoice management (095's InvoiceManagementDomainService) as the RIA server stand-in
// describes it to the client's InvoiceManagementDomainContext: the list load and watermark change are its invokes, the
// watermarks a query on the moved RepWatermark entity, and the invoice item its update.
using System.ServiceModel.DomainServices.Server;
using WorkBook.Server.Services.FinanceAdministrator;
using Xunit;

namespace WorkBook.Tests.Net48.ServerServices
{
    public class InvoiceManagementOperationsTests
    {
        [Fact]
        public void The_invoice_management_offers_the_operations_the_client_calls()
        {
            var invoices = DomainServiceDescription.GetDescription(typeof(InvoiceManagementDomainService));

            Assert.NotNull(invoices.GetInvokeOperation("LoadJobInvoiceManagementList"));
            Assert.NotNull(invoices.GetInvokeOperation("ChangeWatermark"));
            Assert.Equal(typeof(RepWatermark), invoices.GetQueryMethod("GetReportWatermarks").AssociatedType);
            Assert.Equal("UpdateInvoiceManagementItem", invoices.GetSubmitMethod(typeof(InvoiceManagementItem), DomainOperation.Update).Name);
        }
    }
}
