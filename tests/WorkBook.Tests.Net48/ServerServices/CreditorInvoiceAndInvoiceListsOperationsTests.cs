// The creditor invoice operations (CreditorInvoiceManagment's CreditorInvoiceEntryDomainService) and the invoice type and
// currency lists (JobInvoiceDomainService) that 095 gained with issue #29 for the client's screens that call them, as the
// RIA server stand-in describes them, with the procedures LINQ to SQL calls for them.
using System.Data.Linq.Mapping;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment;
using WorkBook.Server.Services.JobBook;
using WorkBook.Server.Services.JobBook.Invoice;
using Xunit;

namespace WorkBook.Tests.Net48.ServerServices
{
    public class CreditorInvoiceAndInvoiceListsOperationsTests
    {
        private static string[] Procedure(System.Type context, string method, out string name)
        {
            var function = new AttributeMappingSource().GetModel(context).GetFunction(context.GetMethod(method));
            name = function.MappedName;
            return function.Parameters.Select(p => p.MappedName).ToArray();
        }

        [Fact]
        public void The_voucher_VAT_rejection_and_notification_mail_run_their_procedures_with_the_user_first()
        {
            var description = DomainServiceDescription.GetDescription(typeof(CreditorInvoiceEntryDomainService));
            Assert.Equal(typeof(void), description.GetInvokeOperation("VendInvChangeVat").ReturnType);
            Assert.NotNull(description.GetInvokeOperation("VendInvRejectVoucher"));
            Assert.NotNull(description.GetInvokeOperation("VendInvNotificationSendMailSP"));
            Assert.NotNull(description.GetInvokeOperation("SetNewCreditor"));
            Assert.Equal(typeof(GetCreditorListResult), description.GetQueryMethod("GetCreditorList").AssociatedType);

            string name;
            var context = typeof(CreditorInvoiceEntryDataClassesDataContext);
            Assert.Equal(new[] { "UID", "VouchNo", "ArpVatId" }, Procedure(context, "VendInvChangeVat", out name));
            Assert.Equal("dbo.VendInvChangeVat", name);
            Assert.Equal(new[] { "UID", "CompId", "EmpIds", "Subject", "Content", "From", "IncludeAsCC" }, Procedure(context, "VendInvNotificationSendMail", out name));
            Assert.Equal("dbo.VendInvNotificationSendMail", name);
        }

        [Fact]
        public void The_invoice_types_and_the_companys_currencies_at_the_invoice_date_come_from_their_procedures()
        {
            var description = DomainServiceDescription.GetDescription(typeof(JobInvoiceDomainService));
            Assert.Equal(typeof(JobInvoiceType), description.GetQueryMethod("GetInvoiceType").AssociatedType);
            Assert.Equal(typeof(InvoiceCurr), description.GetQueryMethod("GetInvoiceCurr").AssociatedType);

            string name;
            var context = typeof(JobBookDataClassesDataContext);
            Assert.Empty(Procedure(context, "GetInvoiceType", out name));
            Assert.Equal("dbo.GetInvoiceType", name);
            Assert.Equal(new[] { "CompId", "InvoiceDate" }, Procedure(context, "GetInvoiceCurr", out name));
            Assert.Equal("dbo.GetInvoiceCurr", name);
        }
    }
}
