// The invoice management's sidebars, e-mail list and electronic invoices (095's InvoiceManagementDomainService, with
// the operations of the client's built InvoiceManagementDomainContext) as the RIA server
// stand-in describes and runs them: the project managers are those of the jobs ready for invoicing, the e-mail list
// is the user's scope.
using System;
using System.Collections.Generic;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.IO;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using WorkBook.Server.Services.FinanceAdministrator;
using Xunit;

namespace WorkBook.Tests.Net48.ServerServices
{
    public class InvoiceManagementSidebarTests
    {
        [Provider(typeof(Sql2008Provider))]
        private sealed class InvoiceManagementOnNamedDatabaseContext : InvoiceManagementDataClassesDataContext
        {
            public InvoiceManagementOnNamedDatabaseContext() : base("Data Source=(none);Initial Catalog=wb") { }
        }

        private sealed class InvoiceManagementOnNamedDatabase : InvoiceManagementDomainService
        {
            /// <summary>
            /// The service's queries are built on this field's context, so the sidebar and e-mail
            /// SQL can be read back from it.
            /// </summary>
            public readonly InvoiceManagementDataClassesDataContext Context = new InvoiceManagementOnNamedDatabaseContext();
            protected override InvoiceManagementDataClassesDataContext CreateDataContext() => Context;
        }

        private sealed class Caller : IServiceProvider
        {
            /// <summary>
            /// This supplies the caller: asked for IPrincipal, it returns a user named jd in the
            /// Employee role. For any other service type it returns null.
            /// </summary>
            public object GetService(Type serviceType)
                => serviceType == typeof(IPrincipal) ? new GenericPrincipal(new GenericIdentity("jd"), new[] { "Employee" }) : null;
        }

        [Fact]
        public void The_project_managers_of_jobs_ready_for_invoicing_and_the_scopes_mail_list_are_read()
        {
            var description = DomainServiceDescription.GetDescription(typeof(InvoiceManagementDomainService));
            // The electronic invoice operations are only described here, never invoked: one
            // returns the created invoices as a list and the other their content as a string.
            Assert.Equal(typeof(List<ElectronicInvoice>), description.GetInvokeOperation("CreateElectronicInvoices").ReturnType);
            Assert.Equal(typeof(string), description.GetInvokeOperation("GetElectronicInvoiceContent").ReturnType);
            Assert.Equal(typeof(InvoiceManagementItem), description.GetQueryMethod("GetInvoiceManagements").AssociatedType);

            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            // A current HttpContext is in place, and reset in finally, while the service is
            // initialized and its queries are built.
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            try
            {
                using (var service = new InvoiceManagementOnNamedDatabase())
                {
                    // Initialize gives the service a query context whose user comes from Caller.
                    // It runs before either query is built.
                    service.Initialize(new DomainServiceContext(new Caller(), DomainOperationType.Query));
                    var managers = service.Context.GetCommand(service.GetProjectForSideBar()).CommandText;
                    var mails = service.Context.GetCommand(service.GetInvoiceItemsForEmail(6)).CommandText;

                    Assert.Contains("FROM [dbo].[Ress] AS [t0]", managers);
                    Assert.Contains("FROM [dbo].[JobsReadyForInvoicingWithNoFinalInvoice] AS [t1]", managers);
                    // A project manager is a Ress row whose RessID matches the ProjectManagerId of
                    // a row in the view of jobs ready for invoicing.
                    Assert.Contains("[t1].[ProjectManagerId] = [t0].[RessID]", managers);
                    // The e-mail list reads a table-valued function with two parameters even
                    // though the call passes only 6. The second value is therefore put in by the
                    // service.
                    Assert.Contains("FROM [dbo].[GetInvoiceItemsForEmail](@p0, @p1)", mails);
                }
            }
            finally
            {
                HttpContext.Current = null;
            }
        }
    }
}
