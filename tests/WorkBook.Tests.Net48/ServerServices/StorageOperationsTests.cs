// The storage and printing operations of 095: StorageProviderDomainService and the pieces that reach the
// files through its GetStorageProvider (097's provider base with operation results), and the printing pieces on
// WorkBookReport / ServerReportDataAccess, came in; the RIA server stand-in describes the operations that the client's
// domain contexts call.
using System;
using System.IO;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using WorkBook.Server.Services.StorageProvider;
using Xunit;

namespace WorkBook.Tests.Net48.ServerServices
{
    /// <summary>
    /// The storage and other services are checked through their RIA descriptions, which are built
    /// by reflecting over each service type, so only names, return types, parameter counts and
    /// entity types are compared; CleanFileName is the one operation that is actually called.
    /// </summary>
    public class StorageOperationsTests
    {
        /// <summary>
        /// CreateDataContext hands the service a data context built on a fixed connection string,
        /// so a service object can be constructed and called without the connection the service
        /// would otherwise set up.
        /// </summary>
        private sealed class StorageOnNamedDatabase : StorageProviderDomainService
        {
            protected override StorageProviderDataClassesDataContext CreateDataContext()
                => new StorageProviderDataClassesDataContext("Data Source=(none);Initial Catalog=wb");
        }

        [Fact]
        public void The_storage_provider_service_offers_its_folders_rich_texts_and_drafts()
        {
            var storage = DomainServiceDescription.GetDescription(typeof(StorageProviderDomainService));

            // A query method's AssociatedType is the entity type its rows come as, so this pins
            // GetStorageProviders to DBStorageProvider entities and the next line pins
            // GetRichTextDocuments to RichTextDocument.
            Assert.Equal(typeof(DBStorageProvider), storage.GetQueryMethod("GetStorageProviders").AssociatedType);
            Assert.Equal(typeof(RichTextDocument), storage.GetQueryMethod("GetRichTextDocuments").AssociatedType);
            // GetSubmitMethod looks up the method that handles one entity type and one operation;
            // comparing its Name means that renaming the update or insert method for
            // RichTextDocument fails the test.
            Assert.Equal("UpdateRichTextDocument", storage.GetSubmitMethod(typeof(RichTextDocument), DomainOperation.Update).Name);
            Assert.Equal("InsertRichTextDocument", storage.GetSubmitMethod(typeof(RichTextDocument), DomainOperation.Insert).Name);
            // These invoke operations are only checked to be present: their parameters and results
            // are not compared.
            Assert.NotNull(storage.GetInvokeOperation("MoveJobFolders"));
            Assert.NotNull(storage.GetInvokeOperation("MoveRessourceFolders"));
            Assert.NotNull(storage.GetInvokeOperation("CopyMailToDocumentStorage"));
            Assert.NotNull(storage.GetInvokeOperation("CreateDraft"));
        }

        [Fact]
        public void A_file_name_loses_the_characters_that_no_file_name_may_hold()
        {
            // These two AppDomain values give the ASP.NET runtime an application virtual path and
            // a physical root, which it needs before an HttpContext can be built outside a web
            // host.
            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            // HttpContext.Current is a static, so it is set before the service is created and
            // cleared in the finally to keep it from leaking into other tests on the same thread.
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            try
            {
                // Worked example: from " Off/er 12.docx\0 " the slash and the NUL character are
                // dropped and the outer spaces trimmed, giving "Offer 12.docx"; the inner space
                // stays.
                using (var storage = new StorageOnNamedDatabase())
                    Assert.Equal("Offer 12.docx", storage.CleanFileName(" Off/er 12.docx\0 "));
            }
            finally
            {
                HttpContext.Current = null;
            }
        }

        [Fact]
        public void The_services_that_move_or_send_stored_files_offer_those_operations()
        {
            // Mail, import, export, finance and update services are each described on their own; a
            // null lookup means the service does not offer that operation.
            Assert.NotNull(DomainServiceDescription.GetDescription(typeof(WorkBook.Server.Services.Topbar.MailSidebarDomainService)).GetInvokeOperation("SendMail"));
            Assert.NotNull(DomainServiceDescription.GetDescription(typeof(WorkBook.Server.Services.Topbar.MailSidebarDomainService)).GetInvokeOperation("InsertAttachmentFromStorage"));
            // For MailImport the delete is a submit method, so its name is read from the Delete
            // entry rather than looked up as an invoke.
            Assert.Equal("DeleteMailImport", DomainServiceDescription.GetDescription(typeof(WorkBook.Server.Services.Documents.MailImportDomainService))
                .GetSubmitMethod(typeof(WorkBook.Server.Services.Documents.MailImport), DomainOperation.Delete).Name);
            Assert.NotNull(DomainServiceDescription.GetDescription(typeof(WorkBook.Server.Services.JobBook.Status.DimensionsDomainService)).GetInvokeOperation("JobManMoveCust"));
            Assert.NotNull(DomainServiceDescription.GetDescription(typeof(WorkBook.Server.Services.Setup.Applications.ChangeLogExportDomainService)).GetInvokeOperation("ExportToStorageProvider"));
            Assert.NotNull(DomainServiceDescription.GetDescription(typeof(WorkBook.Server.Services.ImportExport.ExportDomainService)).GetInvokeOperation("DoExport"));
            Assert.NotNull(DomainServiceDescription.GetDescription(typeof(WorkBook.Server.Services.FinanceAdministrator.InvoiceManagementDomainService)).GetInvokeOperation("XmlInvoice"));
            Assert.NotNull(DomainServiceDescription.GetDescription(typeof(WorkBook.Server.Services.Development.DevelopmentDomainService)).GetInvokeOperation("GetMailBody"));
            Assert.NotNull(DomainServiceDescription.GetDescription(typeof(WorkBook.Server.Services.FinanceAdministrator.GeneralLedgerProjectPostingDomainService)).GetInvokeOperation("DoPostingProjectFinane"));
            // ListInvoice is a query, and its rows are SP_SubsListInvoice entities.
            Assert.Equal(typeof(WorkBook.Server.Services.FinanceAdministrator.Subscription.SP_SubsListInvoice), DomainServiceDescription.GetDescription(typeof(WorkBook.Server.Services.FinanceAdministrator.Subscription.SubscriptionDomainService)).GetQueryMethod("ListInvoice").AssociatedType);
            var update = DomainServiceDescription.GetDescription(typeof(WorkBook.Server.Services.Update.UpdateDomainService));
            Assert.NotNull(update.GetInvokeOperation("UpdateRequired"));
            Assert.NotNull(update.GetInvokeOperation("DoUpdate"));
            // The creditor invoice entry service's description is fetched once and reused for its
            // three invokes.
            var vouchers = DomainServiceDescription.GetDescription(typeof(WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment.CreditorInvoiceEntryDomainService));
            Assert.NotNull(vouchers.GetInvokeOperation("CustomDeleteVendInvList"));
            Assert.NotNull(vouchers.GetInvokeOperation("CopyVoucher"));
            Assert.NotNull(vouchers.GetInvokeOperation("SendVoucherMail"));
        }

        [Fact]
        public void The_report_service_prints_invoices_and_reports_to_mail_attachments()
        {
            var reports = DomainServiceDescription.GetDescription(typeof(WorkBook.Server.Services.Report.ReportDomainService));

            Assert.NotNull(reports.GetInvokeOperation("MultiPrintInvoice"));
            Assert.NotNull(reports.GetInvokeOperation("PrintReportToEmailAttachment"));
            // SendDebtorReminderMail is registered as a query method, not as an invoke, which is
            // why GetQueryMethod is used for it.
            Assert.NotNull(DomainServiceDescription.GetDescription(typeof(WorkBook.Server.Services.FinanceAdministrator.Weekly.DebtorReminderManagementDomainService)).GetQueryMethod("SendDebtorReminderMail"));
        }
    }
}
