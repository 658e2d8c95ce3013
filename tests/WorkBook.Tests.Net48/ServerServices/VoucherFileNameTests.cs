// The creditor invoice entry of the CreditorInvoiceManagment pages (095's CreditorInvoiceEntryDomainService)
// run as the RIA server stand-in runs an invoke: a voucher file name that climbs out of the archive
// folder is refused before any voucher is read (no database is opened).
using System;
using System.IO;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment;
using Xunit;

namespace WorkBook.Tests.Net48.ServerServices
{
    /// <summary>
    /// Calls the voucher file name operation through the service's own description and expects a
    /// DomainException whose message names the rejected file name.
    /// </summary>
    public class VoucherFileNameTests
    {
        /// <summary>
        /// Gives the service context its user: it answers only requests for IPrincipal and returns
        /// null for every other service type.
        /// </summary>
        private sealed class Caller : IServiceProvider
        {
            private readonly IPrincipal principal;
            public Caller(IPrincipal principal) => this.principal = principal;
            public object GetService(Type serviceType) => serviceType == typeof(IPrincipal) ? principal : null;
        }

        /// <summary>
        /// The data context points at a data source that cannot be reached, so the test only passes
        /// with a DomainException if the refusal comes before any query runs.
        /// </summary>
        private sealed class CreditorInvoiceEntryOnNamedDatabase : CreditorInvoiceEntryDomainService
        {
            protected override CreditorInvoiceEntryDataClassesDataContext CreateDataContext()
                => new CreditorInvoiceEntryDataClassesDataContext("Data Source=(none);Initial Catalog=wb");
        }

        [Fact]
        public void A_file_name_outside_the_archive_is_refused()
        {
            // These two AppDomain entries give the application a virtual path and a physical
            // folder, so an HttpContext can be built outside a web host.
            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            // Installs a request on localhost whose response output is discarded, so the service
            // has a current request to run in.
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            try
            {
                using (var service = new CreditorInvoiceEntryOnNamedDatabase())
                {
                    // The context is created for an Invoke operation, matching the service.Invoke
                    // call below, with a signed-in user in the Employee role.
                    service.Initialize(new DomainServiceContext(new Caller(new GenericPrincipal(new GenericIdentity("jd"), new[] { "Employee" })), DomainOperationType.Invoke));
                    // The operation is looked up by name in the description of the derived class,
                    // so it is reached the way a client call is dispatched.
                    var attach = DomainServiceDescription.GetDescription(typeof(CreditorInvoiceEntryOnNamedDatabase)).GetInvokeOperation("AttachVoucherFileNameToVendInv");

                    // Arguments are positional, and only the first one, the name starting with
                    // '../', should cause the refusal. Validation errors returned through the out
                    // parameter are discarded because the refusal is expected as a thrown
                    // exception.
                    var error = Assert.IsType<DomainException>(Record.Exception(() => service.Invoke(new InvokeDescription(attach, new object[] { "../2024/V100.pdf", "V100", 1 }), out _)));
                    // The message repeats the rejected name exactly as it was given.
                    Assert.Equal("Invalid voucher file name: ../2024/V100.pdf", error.Message);
                }
            }
            finally
            {
                // Clears the request so that later tests do not run inside it.
                HttpContext.Current = null;
            }
        }
    }
}
